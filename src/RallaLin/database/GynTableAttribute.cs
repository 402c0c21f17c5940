/*
 * Attributes that annotate data classes. GynTableAttribute holds a table name and the name of the
 * key property that GynData.pkid reads, and says whether GynData constructors reset properties to
 * defaults. GynFieldAttribute and GynFieldDefaultValue each store one object value for a property.
 */
using System;

namespace RallaLin.database
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class GynTableAttribute : System.Attribute
    {
        protected string tableName;
        protected string keyName;
        protected bool initDefaultValue;

        /// <summary>
        /// Leaves initDefaultValue false, so GynData constructors skip defaulting, and pkid finds
        /// no key property unless a property has an empty name.
        /// </summary>
        public GynTableAttribute()
        {
            this.tableName = string.Empty;
            this.keyName = string.Empty;
        }

        /// <summary>
        /// The two-argument form turns default initialisation on.
        /// </summary>
        public GynTableAttribute(string ATableName, string AKeyName)
        {
            this.tableName = ATableName;
            this.keyName = AKeyName;
            this.initDefaultValue = true;
        }

        /// <summary>
        /// Use this form to name a table without defaulting its properties on construction.
        /// </summary>
        public GynTableAttribute(string ATableName, string AKeyName, bool AInitDefaultValue)
        {
            this.tableName = ATableName;
            this.keyName = AKeyName;
            this.initDefaultValue = AInitDefaultValue;
        }

        public string TableName
        {
            get { return tableName; }
        }

        public string KeyName
        {
            get { return keyName; }
        }

        public bool InitDefaultValue
        { 
            get { return initDefaultValue; } 
        }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class GynFieldAttribute : System.Attribute
    {
        protected object nullValue;

        public object NullValue
        {
            get { return nullValue; }
        }

        public GynFieldAttribute(object ANullValue)
        {
            nullValue = ANullValue;
        }
    }

    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public class GynFieldDefaultValue : System.Attribute
    {
        protected object value;

        public object Value
        {
            get { return value; }
        }

        public GynFieldDefaultValue(object ADefaultValue)
        {
            value = ADefaultValue;
        }
    }

}
