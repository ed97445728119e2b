using System.Xml.Linq;
using CommonLib.Log;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public abstract class XmlSerializable: IXmlSerializable
	{
		private static readonly ILog log;

		public abstract XElement ToXml();
	}
}
