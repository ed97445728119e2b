/*
 * Contract for objects that can render themselves as an XElement tree.
 */
using System.Xml.Linq;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public interface IXmlSerializable
	{
		XElement ToXml();
	}
}
