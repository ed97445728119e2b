using System.ComponentModel;
using System.Windows.Forms;
using Alvas.Audio;

namespace Sound
{
    public class SoundForm : Form
    {
        private readonly Player _player;

        private const string playing = "playing";

        private IContainer components;
        private Timer timer;
    }
}
