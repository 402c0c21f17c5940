using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;
using System.IO;

namespace RallaLin.database
{
	/// <summary>
	/// Collection strongly typé pour les QUE_MODALITEs
	/// </summary>
	[XmlRoot("QUE_MODALITEs")]
	public class QUE_MODALITEs : List<QUE_MODALITE>
	{
		#region ToXML

		#region to XML string

		/// <summary>
		/// Serializes an entity to Xml format.
		/// </summary>
		/// <returns>The string containing the Xml output from serialization.</returns>
		public string ToXML()
		{
			using (var stringwriter = new System.IO.StringWriter())
			{
				var output = new XmlWriterSettings();
				// No XML header is written, so the output starts at the root element rather than
				// declaring utf-16 from the StringWriter.
				output.OmitXmlDeclaration = true;
				var writer = XmlWriter.Create(stringwriter, output);

				var ns = new XmlSerializerNamespaces();
				// Stops XmlSerializer adding its default xsi and xsd namespace attributes to the
				// root element.
				ns.Add(string.Empty, string.Empty); //namespace vide 

				var serializer = new XmlSerializer(typeof(QUE_MODALITEs));
				serializer.Serialize(writer, this, ns);
				return stringwriter.ToString();
			}
		}

		#endregion
		#endregion ToXML
	}

}
