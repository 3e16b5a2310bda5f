using System;
using System.Xml;

namespace eyeJamz
{
	public class xmlsettings
	{
		//-------------------------------------------------------------------------------------
		// GetXMLSetting( string xmlFile, string parentNode, string node )
		//
		// Parameters:
		//
		// xmlFile - full filename for xml file
		// parentNode - top-level parent to search for node
		// node - setting to return
		//
		// Returns a string containing the specified xml setting
		//-------------------------------------------------------------------------------------
		public static string GetXMLSetting( string xmlFile, string parentNode, string node )
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument( );
				// With no resolver, external entities and DTDs referenced by the file are not
				// fetched while loading.
				xmlDoc.XmlResolver = null;
				xmlDoc.Load( xmlFile );

				XmlNodeList xmlList = xmlDoc.GetElementsByTagName( node );
				for ( int x = 0; x < xmlList.Count; x++ )
                {
					// Only the first element whose immediate parent has this name is used, even if
					// several match; the header calls the parent top-level, but any nesting depth
					// is searched.
					if ( xmlList[ x ].ParentNode.Name == parentNode )
						return xmlList[ x ].InnerText;
				}

				// A missing node or a load failure still returns a string, so callers cannot tell
				// an error message from a stored value.
				return "Node belonging to " + parentNode + " was not found in " + xmlFile;
			}
			catch ( Exception e )
			{
				return e.Message;
			}
		}

		//-------------------------------------------------------------------------------------
		// SetXMLSetting( string xmlFile, string parentNode, string node, string nodeValue)
		//
		// Parameters:
		//
		// xmlFile - full filename for xml file
		// parentNode - top-level parent to search for node
		// node - setting to set
		// nodeValue - value of node
		//
		// Returns true if node was successfully set to nodeValue; otherwise, false is returned.
		//-------------------------------------------------------------------------------------
		public static bool SetXMLSetting( string xmlFile, string parentNode, string node, string nodeValue )
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument( );
				xmlDoc.XmlResolver = null;
				xmlDoc.Load( xmlFile );

				XmlNodeList xmlList = xmlDoc.GetElementsByTagName( node );
				for ( int x = 0; x < xmlList.Count; x++ )
				{
					if ( xmlList[ x ].ParentNode.Name == parentNode )
					{
						xmlList[ x ].InnerText = nodeValue;
						// The file is saved only when a match is found; with no match nothing is
						// written and false is returned.
						xmlDoc.Save( xmlFile );

						return true;
					}
				}

				return false;
			}
			catch ( Exception )
			{
				// Load, save and permission failures all collapse to false with no message.
				return false;
			}
		}
	}
}
