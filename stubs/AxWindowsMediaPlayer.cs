// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// can't run under Mono. It plays no sound: it only keeps the URL, the loop mode and whether it
// is playing, so a run can see what would be playing. Only the members Main uses are here.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private string url = "";

        public AxHost.State OcxState { get; set; }
        public bool Loop { get; private set; }
        public bool Playing { get; private set; }
        public readonly PlayerSettings settings;
        public readonly PlayerControls Ctlcontrols;

        public AxWindowsMediaPlayer()
        {
            settings = new PlayerSettings(this);
            Ctlcontrols = new PlayerControls(this);
        }

        /// <summary>
        /// A new URL stops what was playing.
        /// </summary>
        public string URL
        {
            get { return url; }
            set { url = value ?? ""; Playing = false; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public class PlayerSettings
        {
            private readonly AxWindowsMediaPlayer player;

            internal PlayerSettings(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void setMode(string modeName, bool value)
            {
                if (modeName == "loop")
                {
                    player.Loop = value;
                }
            }
        }

        public class PlayerControls
        {
            private readonly AxWindowsMediaPlayer player;

            internal PlayerControls(AxWindowsMediaPlayer player)
            {
                this.player = player;
            }

            public void play()
            {
                player.Playing = player.URL != "";
            }

            public void stop()
            {
                player.Playing = false;
            }
        }
    }
}
