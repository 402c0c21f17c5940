/*
 * Base class for records whose key and setup come from a GynTableAttribute on the runtime type,
 * with all property handling done by reflection. The attribute names the key property behind pkid.
 * It also decides whether each constructor first resets every public property to a type default,
 * before any key or XML values are applied. loadFromXML reads properties from child elements,
 * ToXML writes the object through XmlSerializer, and Clone copies matching properties and fields
 * onto another IGynData. Properties marked XmlIgnore, pkid included, are skipped by defaulting,
 * loading and cloning.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using RallaLin.library;

namespace RallaLin.database
{
    [Serializable]
    public partial class GynData : IGynData
    {
        // valeur de la clé primaire
        [XmlIgnore]
        public virtual int pkid
        {
            get
            {
                // Finds the runtime type's GynTableAttribute, then the public instance property
                // named by its KeyName. Without either, the key reads as 0 and the setter does
                // nothing. The cast unboxes, so the key property must be declared as int.
                GynTableAttribute tableAttribute = (GynTableAttribute)GetType().GetCustomAttributes(false).FirstOrDefault(t => t is GynTableAttribute);
                if (tableAttribute == null) return 0;
                PropertyInfo keyProperty = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(t => t.Name == tableAttribute.KeyName);
                if (keyProperty == null) return 0;
                return (int) keyProperty.GetValue(this, null);
            }

            set
            {
                GynTableAttribute tableAttribute = (GynTableAttribute)GetType().GetCustomAttributes(false).FirstOrDefault(t => t is GynTableAttribute);
                if (tableAttribute == null) return;
                PropertyInfo keyProperty = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(t => t.Name == tableAttribute.KeyName);
                if (keyProperty == null) return;
                keyProperty.SetValue(this, value, null); 
            }
        }

        /// <summary>
        /// Holds the message of the last exception caught by InitDefaultValue or loadFromXML; both
        /// rethrow, so callers see the exception as well.
        /// </summary>
        [XmlIgnore]
        public string lastError =  string.Empty;

        // le [GynTable] de la classe demande-t-il les valeurs par défaut
        private bool initDefaultValue
        {
            get
            {
                // False when the runtime type has no GynTableAttribute; the two-argument attribute
                // constructor turns it on.
                GynTableAttribute tableAttribute = (GynTableAttribute)GetType().GetCustomAttributes(false).FirstOrDefault(t => t is GynTableAttribute);
                return tableAttribute != null && tableAttribute.InitDefaultValue;
            }
        }

        #region instance constructors 

        public GynData()
        {
            // Defaults are applied first in every constructor, so the key or XML values set
            // afterwards are not overwritten.
            if (initDefaultValue) InitDefaultValue();
        }

        public GynData(int pkID)
        {
            if (initDefaultValue) InitDefaultValue();
            pkid = pkID;
        }

        public GynData(XElement item)
        {
            if (initDefaultValue) InitDefaultValue();
            // Elements present in the XML overwrite the defaults; properties with no matching
            // element keep them.
            loadFromXML(item);
        }

        public GynData(XElement item, XNamespace ns)
        {
            if (initDefaultValue) InitDefaultValue();
            loadFromXML(item, ns);
        }

        #endregion 

        /// <summary>
        /// Copies each non-XmlIgnore public property to a same-named public property on destItem,
        /// then copies public fields. The field pass takes only fields declared directly on this
        /// runtime type, so inherited fields such as lastError are copied only when both objects
        /// are GynData itself. A same-named member of an incompatible type makes SetValue throw.
        /// </summary>
        public void Clone(IGynData destItem)
        {
            try
            {
                // Liste des propriétés de la classe
                PropertyInfo[] props = GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
                foreach (PropertyInfo srcInfo in props)
                {
                    // on ne prend pas les champs de tyoe XmlIgnore
                    if (srcInfo.GetCustomAttributes(false).Any(a => a is XmlIgnoreAttribute) == false)
                    {
                        // chercher la propriété de même nom
                        PropertyInfo destInfo = destItem.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).FirstOrDefault(t => t.Name == srcInfo.Name);
                    
                        if (destInfo != null)
                        {
                            destInfo.SetValue(destItem, srcInfo.GetValue(this, null), null);
                        }
                    }
                }
                // Liste des champs publics de la classe
                foreach (FieldInfo srcField in GetType().GetFields(BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance))
                {
                    // The destination field is also looked up with DeclaredOnly, so it must be
                    // declared on destItem's own type.
                    FieldInfo destField = destItem.GetType().GetField(srcField.Name, BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance);
                    if (destField != null)
                        destField.SetValue(destItem, srcField.GetValue(this));
                }
            }
            catch (Exception) 
            {
                throw ;
            }

        }

        /// <summary>
        /// Sets each non-XmlIgnore public property to a zero value for its type: empty string,
        /// empty byte array, 0, MinValue or false. Any type not listed, such as a nullable int or a
        /// Guid, throws an exception naming the class, property and type. The message is stored in
        /// lastError before the exception is rethrown, so construction fails.
        /// </summary>
        protected virtual void InitDefaultValue()
        {
            lastError = string.Empty;
            // Liste des propriétés de la classe
            foreach (PropertyInfo info in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                // on ne prend pas les champs de tyoe XmlIgnore
                if (info.GetCustomAttributes(false).Any(a => a is XmlIgnoreAttribute) == false)
                {
                    try
                    {
                        if (info.PropertyType == typeof(string))
                            info.SetValue(this, string.Empty, null);

                        else if (info.PropertyType == typeof(Byte[]))
                            info.SetValue(this, new Byte[0], null);

                        else if (info.PropertyType == typeof(int) || info.PropertyType == typeof(Int16) || info.PropertyType == typeof(char))
                            info.SetValue(this, Convert.ChangeType(0, info.PropertyType), null);

                        else if (info.PropertyType == typeof(double))
                            info.SetValue(this, 0, null);

                        else if (info.PropertyType == typeof(float))
                            info.SetValue(this, (float)0, null);

                        else if (info.PropertyType == typeof(decimal))
                            info.SetValue(this, Decimal.Zero, null);

                        else if (info.PropertyType == typeof(DateTime))
                            info.SetValue(this, DateTime.MinValue, null);

                        else if (info.PropertyType == typeof(bool))
                            info.SetValue(this, false, null);

                        else if (info.PropertyType.BaseType == typeof(System.Enum))
                            info.SetValue(this, 0, null);
                        else
                            throw new Exception("PropertyType non géré : " + GetType().Name + "." + info.Name + "." + info.PropertyType.FullName); 
                    }
                    catch (Exception e) 
                    {
                        lastError = e.Message;
                        throw ;
                    }

                }
            }
        }

        public virtual bool loadFromXML(XElement item, XNamespace ns = null)
        {
            lastError = string.Empty;
            try
            {
                // A null namespace means unqualified child elements.
                if (ns == null)
                    ns = XNamespace.None;
                // Liste des propriétés de la classe
                foreach (PropertyInfo info in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
                {
                    // on ne prend pas les champs de tyoe XmlIgnore
                    if (info.GetCustomAttributes(false).Any(a => a is XmlIgnoreAttribute) == false)
                    {
                        // chercher des attibuts
                        string elementName = info.Name;
                        // An XmlElement attribute overrides the property name as the element to
                        // read, matching the name XmlSerializer uses in ToXML.
                        XmlElementAttribute elementAttribute = (XmlElementAttribute)info.GetCustomAttributes(false).FirstOrDefault(t => t is XmlElementAttribute);
                        if (elementAttribute != null)
                        {    
                            elementName = elementAttribute.ElementName;
                        }

                        if (item.Element(ns + elementName) != null)
                        {
                            // byte[] is read as base64 text, and char as its numeric code, so an
                            // element holding 65 becomes 'A'.
                            if (info.PropertyType == typeof(byte[]))
                                info.SetValue(this, Convert.FromBase64String(item.Element(ns + elementName).Value) , null);
                            else if (info.PropertyType == typeof(char))
                                info.SetValue(this, (char)int.Parse(item.Element(ns + elementName).Value), null);
                            else
                            {
                                // All other types go through their TypeConverter with the
                                // invariant culture, so 12.5 parses as a decimal regardless of the
                                // machine's locale. Any parse failure stores its message in
                                // lastError and is rethrown, and properties already set stay
                                // changed.
                                TypeConverter converter = TypeDescriptor.GetConverter(info.PropertyType);
                                info.SetValue(this, converter.ConvertFrom(null, CultureInfo.InvariantCulture, item.Element(ns + elementName).Value), null);
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                lastError = e.Message;
                throw ;
            }
        }

        public string ToXML()
        {
            using (StringWriter aWriter = new StringWriter())
            {
                XmlWriterSettings aSettings = new XmlWriterSettings();
                // Omitting the declaration and registering an empty prefix for the empty namespace
                // gives bare element XML with no xmlns attributes.
                aSettings.OmitXmlDeclaration = true;

                XmlWriter aXmlWriter = XmlWriter.Create(aWriter, aSettings);

                XmlSerializerNamespaces nameSpaces = new XmlSerializerNamespaces();
                nameSpaces.Add(string.Empty, string.Empty);

                XmlSerializer x = new XmlSerializer(GetType());
                x.Serialize(aXmlWriter, this, nameSpaces);

                return aWriter.ToString();
            }
        }
    }
}
