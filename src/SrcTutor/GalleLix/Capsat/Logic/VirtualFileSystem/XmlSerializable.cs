/*
 * Base class that stores named values in sections under one Values element, leaving ToXml to
 * subclasses.
 */
using System.Xml.Linq;
using CommonLib.Log;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public abstract class XmlSerializable: IXmlSerializable
	{
		private static readonly ILog log;

		protected readonly XElement Values = new XElement( "Values" );

		/// <summary>A value of a section of the XML form</summary>
		public string this[ string name, string section ]
		{
			// Yields null when either the section or the named child is missing.
			get { return Values.Element( section )?.Element( name )?.Value; }
			set
			{
				var element = Values.Element( section );
				if( element == null )
				{
					// The section is created on first write, so this["Port","Serial"] = "3" yields
					// <Serial><Port>3</Port></Serial> under Values.
					Values.Add( element = new XElement( section ) );
				}
				element.SetElementValue( name, value );
			}
		}

		public abstract XElement ToXml();
	}
}
