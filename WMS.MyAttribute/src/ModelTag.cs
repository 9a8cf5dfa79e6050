/*
 * Custom attribute that stores one string through the Tag property.
 */
using System;
namespace WMS.MyAttribute
{
    public class ModelTag : Attribute
    {
        /// <summary>
        /// Stays null until Tag is assigned.
        /// </summary>
        private string tag;
        public string Tag
        {
            get { return tag;}
            set { tag = value;}
        }
    }
}
