/*
 * Serializable description of a mobile application package: an id, the target system and device,
 * the file path, the application name and a message. Properties use lower-camel names over
 * underscore-prefixed fields and do nothing but read and write them.
 */
using System;

namespace WMS.Model
{
     [Serializable]
    public class MobileApplicationPack
    {
        #region model
        /// <summary>
        /// With no constructor, all six fields start at their defaults: 0 for the id and null for
        /// each string.
        /// </summary>
        private int _packid;
        private string _usesystem;
        private string _usemobile;
        private string _applicationpath;
        private string _message;
        private string _applicationname;
        public int packId
        {
            set
            {
                this._packid = value;
            }
            get
            {
                return this._packid;
            }
        }
        public string useSystem
        {
            set
            {
                this._usesystem = value;
            }
            get
            {
                return this._usesystem;
            }
        }
        public string useMobile
        {
            set
            {
                this._usemobile = value;
            }
            get
            {
                return this._usemobile;
            }
        }

        /// <summary>
        /// Stored as given; the path is not checked, normalised or tested for existence here.
        /// </summary>
        public string applicationPath
        {
            set
            {
                this._applicationpath = value;
            }
            get
            {
                return this._applicationpath;
            }
        }
        public string message
        {
            set
            {
                this._message = value;
            }
            get
            {
                return this._message;
            }
        }
        public string applicationName
        {
            set
            {
                this._applicationname = value;
            }
            get
            {
                return this._applicationname;
            }
        }
        #endregion
    }
}
