/*
 * Serializable record whose members match the columns of SQL Server's sysdiagrams table: diagram
 * name, owning principal id, diagram id, an optional version and the binary definition. Properties
 * keep the column names and only read and write underscore fields.
 */
using System;

namespace WMS.Model
{
       [Serializable]
  public class sysdiagrams
    {
           #region model
        private string _name;
        private int _principal_id;
        private int _diagram_id;
        /// <summary>
        /// Nullable, so a row with no version value maps to null rather than 0.
        /// </summary>
        private Nullable<Int32> _version;
        private byte[] _definition;
        public string name
        {
            set
            {
                this._name = value;
            }
            get
            {
                return this._name;
            }
        }
        public int principal_id
        {
            set
            {
                this._principal_id = value;
            }
            get
            {
                return this._principal_id;
            }
        }
        public int diagram_id
        {
            set
            {
                this._diagram_id = value;
            }
            get
            {
                return this._diagram_id;
            }
        }
        public int? version
        {
            set
            {
                this._version = value;
            }
            get
            {
                return this._version;
            }
        }
        public byte[] definition
        {
            set
            {
                this._definition = value;
            }
            // The getter hands out the stored array itself, so changes made through the returned
            // array show up in this object.
            get
            {
                return this._definition;
            }
        }
        #endregion
    }
}
