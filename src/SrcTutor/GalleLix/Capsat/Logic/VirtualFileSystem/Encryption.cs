/*
 * Declares an Encryption class whose only member is a static logger field.
 */
using CommonLib.Log;

namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	public class Encryption
	{
		private static readonly ILog log;
	}
}
