using System;
using System.IO;
using System.Linq;
using VelneTix.Lizenz;
using Xunit;

namespace SrcTutor.Tests.Common
{
    public class FileRegTests : IDisposable
    {
        static readonly string RegDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "CallaRo");
        readonly string[] _before = Directory.Exists(RegDir) ? Directory.GetFiles(RegDir) : new string[0];
        readonly string _appPath = Path.Combine(Path.GetTempPath(), "SrcTutorTest-" + Guid.NewGuid(), "Src.exe");

        public void Dispose()
        {
            foreach (var file in Directory.GetFiles(RegDir).Except(_before))
                File.Delete(file);
            FileReg.PathOfCallingApplication = null;
            FileReg.ResetInstance();
        }

        [Fact]
        public void RegistrationIsWrittenReadBackAndCloned()
        {
            FileReg.PathOfCallingApplication = _appPath;
            FileReg.ResetInstance();
            Assert.Null(FileReg.Instance);
            Assert.False(FileReg.CheckRegFileIfExists(_appPath));

            FileReg.CreateNewInstance("Muster", "Hans", "hans@example.org", "KEY-123", out var created);
            FileReg.ResetInstance();
            var read = FileReg.Instance;

            Assert.True(created);
            Assert.True(FileReg.CheckRegFileIfExists(_appPath));
            Assert.Equal(new[] { "Muster", "Hans", "hans@example.org", "KEY-123" },
                new[] { read.UserName, read.UserVorName, read.Email, read.LicenceKey });

            var otherApp = _appPath + ".copy";
            Assert.False(FileReg.CheckRegFileIfExists(otherApp));
            Assert.True(read.CloneFile(otherApp));
            Assert.True(FileReg.CheckRegFileIfExists(otherApp));
            FileReg.PathOfCallingApplication = otherApp;
            FileReg.ResetInstance();
            Assert.Equal("KEY-123", FileReg.Instance.LicenceKey);
        }

        [Fact]
        public void EmptyProgramPathIsRejected()
        {
            Assert.Throws<InvalidOperationException>(() => FileReg.CheckRegFileIfExists(""));
            Assert.Throws<InvalidOperationException>(() => FileReg.CreateNewInstance("a", "b", "c", "d", out _).CloneFile(null));
        }
    }
}
