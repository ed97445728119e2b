/*
 * Serializable MemoryStream subclass that keeps a readonly reference to a FileInfoRegistry.
 */
namespace GalleLix.Capsat.Logic.VirtualFileSystem
{
	[System.Serializable]
	public class RegistryStream: System.IO.MemoryStream
	{
		private readonly FileInfoRegistry RegFile;
	}
}
