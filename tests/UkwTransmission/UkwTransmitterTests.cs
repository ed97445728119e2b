using System.IO;
using System.Windows.Forms;
using FunkCommon.Datenträger;
using Src_Tutor;
using SprechfunkAudioControls;
using UkwTransmission;
using Xunit;
using SrcTutor.Tests.Main;

namespace SrcTutor.Tests.UkwTransmission
{
    public class UkwTransmitterTests
    {
        /// <summary>The transmitter opens from FormMain with its designer's controls; IsPowerOn follows the
        /// power picture.</summary>
        [Fact]
        public void OpensFromMainAndPowerFollowsPicture()
        {
            FormMain main = FormMainTests.OpenMain();
            try
            {
                MainUi.Field<ToolStripButton>(main, "toolButton4").PerformClick();
                var transmitter = MainUi.Field<UkwTransmitter>(main, "_ukwTransmitter");
                Assert.True(transmitter.Visible);
                Assert.Same(main, transmitter.Owner);
                foreach (string name in new[] { "_listView_messages", "_toolStrip_main", "_comboBox_channel", "_button_sendMessage", "_panel_dataPanel" })
                    Assert.Same(transmitter, MainUi.Field<Control>(transmitter, name).FindForm());

                var power = MainUi.Field<PictureBox>(transmitter, "_pictureBox_power");
                Assert.False(transmitter.IsPowerOn);
                MainUi.Click(power);
                Assert.True(transmitter.IsPowerOn);
                Assert.True(power.OnOff());
                MainUi.Click(power);
                Assert.False(transmitter.IsPowerOn);
            }
            finally
            {
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>The folder items and messages answer as their code says.</summary>
        [Fact]
        public void FolderItemsAndMessagesAnswer()
        {
            MediaItem downloads = new DownloadsFolderItem(), recorded = new RecordedFolderItem();
            Assert.Equal(new[] { false, true, false, false }, new[] { downloads.IsRecordingFolder, downloads.IsDownloadFolder, downloads.IsSystemFolder, downloads.IsDeletable });
            Assert.Equal(new[] { true, false, true, true }, new[] { recorded.IsRecordingFolder, recorded.IsDownloadFolder, recorded.IsSystemFolder, recorded.IsDeletable });

            string file = Path.Combine(Path.GetTempPath(), "ukw-" + System.Guid.NewGuid() + ".mp3");
            File.WriteAllBytes(file, new byte[] { 0xFF, 0xFB, 0x90, 0x00 });
            var message = new MessageUkw(new FileInfo(file), ImpulsQuality.Level_1);
            Assert.True(message.IsAvailable);
            Assert.Equal(SoundType.Mp3, message.Type);
            File.Delete(file);
            message.AudioFile.Refresh();
            Assert.False(message.IsAvailable);
            Assert.False(new PlaceholderMessage().IsAvailable);
        }
    }
}
