/*
 * Holds one configuration entry as three strings (an id, a name and a value). Each string sits in
 * a private field behind a plain get/set property with no checks, so null or empty values pass
 * through unchanged.
 */
using System.Data.SQLite;

namespace lanvevio.Domain
{
    public class WMSConfig
    {
        #region 字段

        /// <summary>
        /// These backing fields start as null until a setter assigns them.
        /// </summary>
        private string _ConfigId;
        private string _ConfigName;
        private string _ConfigValue;

        /// <summary>
        /// getter/Setter : ConfigId (string)
        /// </summary> 
        public string ConfigId
        {
            get { return this._ConfigId; }
            set { this._ConfigId = value; }
        }

        /// <summary>
        /// getter/Setter : ConfigName (string)
        /// </summary> 
        public string ConfigName
        {
            get { return this._ConfigName; }
            set { this._ConfigName = value; }
        }

        /// <summary>
        /// getter/Setter : ConfigValue (string)
        /// </summary> 
        public string ConfigValue
        {
            get { return this._ConfigValue; }
            set { this._ConfigValue = value; }
        }

        #endregion
    }
}
