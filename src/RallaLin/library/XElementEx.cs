/*
 * Extension methods on XElement that evaluate an XPath expression relative to the node and read
 * the first matching element's text or one of its attributes. Each method quietly falls back to a
 * caller-supplied default or an empty string, instead of throwing, when nothing matches.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace RallaLin.library
{
    public static class XElementEx
    {
        public static string PathValue(this XElement node, string path, string defaultValue)
        {
            XElement xel = node.XPathSelectElement(path);
            if (xel == null)
                return defaultValue;

            // Value joins the text of all descendant nodes, so a match with child elements yields
            // their combined text.
            return xel.Value;
        }
        public static string PathAttribute(this XElement node, string path, string attribute)
        {
            XElement xel = node.XPathSelectElement(path);
            if (xel == null)
                return string.Empty;

            // A matching element that lacks the attribute also yields an empty string.
            return xel.Attribute(attribute) == null ? string.Empty : xel.Attribute(attribute).Value;
        }
        public static int PathValue(this XElement node, string path, int defaultValue)
        {
            XElement xel = node.XPathSelectElement(path);
            if (xel == null)
                return defaultValue;

            int tempInt;
            // Text that does not parse as an int, such as "12a" or an empty element, falls back to
            // defaultValue.
            if (int.TryParse(xel.Value, out tempInt))
                return tempInt;
            else
                return defaultValue;
        }
        // try to get the inner text for the selected node.
        public static string PathValue(this XElement node, string path)
        {
            XElement xel = node.XPathSelectElement(path);
            if (xel == null)
                return string.Empty;

            return xel.Value;
        }
    }
}
