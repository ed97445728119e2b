using System;
using System.IO;
using System.Linq;
using System.Text;
using GalleLix.Capsat.Logic.VirtualFileSystem;
using Microsoft.Win32;
using Xunit;

namespace SrcTutor.Tests.Capsat
{
    public class VirtualFileSystemTests
    {
        [Fact]
        public void ReadOnlyFolderListsFoldersAndFilesOfARealFolder()
        {
            string root = Path.Combine(Path.GetTempPath(), "capsat-ro-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "Sub", "Deeper"));
            Directory.CreateDirectory(Path.Combine(root, "Empty"));
            File.WriteAllText(Path.Combine(root, "a.txt"), "12345");
            File.WriteAllText(Path.Combine(root, "b.dat"), "1");
            new FileInfo(Path.Combine(root, "b.dat")).IsReadOnly = true;
            try
            {
                var dir = new DirInfoReadOnly(root);

                Assert.True(dir.Exists);
                Assert.True(dir.HasSubDirectories);
                Assert.Equal(new[] { "Empty", "Sub" }, dir.GetDirectories().Select(d => d.Name).OrderBy(n => n));
                Assert.False(dir.GetDirectories().Single(d => d.Name == "Empty").HasSubDirectories);
                Assert.Same(dir, dir.GetDirectories()[0].Parent);

                var files = dir.GetFiles().OrderBy(f => f.Name).ToArray();
                Assert.Equal(new[] { "a.txt", "b.dat" }, files.Select(f => f.Name));
                Assert.Equal(new long[] { 5, 1 }, files.Select(f => f.Length));
                Assert.Equal(new[] { false, true }, files.Select(f => f.IsReadOnly));
                Assert.Equal(".txt", files[0].Extension);
                Assert.Equal(File.GetLastWriteTime(Path.Combine(root, "a.txt")), files[0].LastWriteTime);
                Assert.Equal(root, files[0].DirectoryName);
                Assert.Equal(4, dir.GetFileSystemInfos().Length);
                Assert.Throws<NotSupportedException>(() => dir.Delete());
            }
            finally
            {
                new FileInfo(Path.Combine(root, "b.dat")).IsReadOnly = false;
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void RegistryDriveCreatesWritesReadsListsAndDeletes()
        {
            string keyPath = @"Software\GalleLix\CapsatTest" + Guid.NewGuid().ToString("N");
            var drive = new DriveInfoRegistry(new DirInfoRegistry(Registry.CurrentUser.Name + @"\" + keyPath, Registry.CurrentUser, null));
            var floppy = new DriveInfoFlopy(drive.RootDirectory);
            var root = (DirInfoRegistry)drive.RootDirectory;
            try
            {
                Assert.False(root.Exists);
                root.Create();
                Assert.True(root.Exists);
                Assert.True(drive.IsReady);
                Assert.False(floppy.IsReady);
                Assert.Equal(DriveType.Removable, floppy.DriveType);

                var folder = (DirInfoRegistry)root.CreateSubdirectory("Outbox");
                Assert.Equal("Outbox", folder.Name);
                Assert.True(root.HasSubDirectories);
                var file = FileInfoRegistry.GetFile("msg.txt", folder);
                file.Content = Encoding.ASCII.GetBytes("HELLO LES");

                var listed = root.GetDirectories().Single();
                Assert.Equal("Outbox", listed.Name, ignoreCase: true); // Mono keeps registry key names in lower case
                var read = (FileInfoRegistry)listed.GetFiles().Single();
                Assert.Equal("msg.txt", read.Name);
                Assert.Equal("HELLO LES", Encoding.ASCII.GetString(read.Content));
                Assert.Single(root.GetFiles("*", SearchOption.AllDirectories));

                read.Delete();
                Assert.Empty(folder.GetFiles());
                folder.Delete();
                Assert.Empty(root.GetDirectories());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(keyPath, false);
            }
        }
    }
}
