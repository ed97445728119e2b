namespace Aufgaben
{
    using System;
    using System.ComponentModel;
    using Src_Tutor.Aufgaben.TypeEditor;

    /// <summary>
    /// One key name with his corresponding content
    /// </summary>
    [Serializable]
    public class TextModule : INotifyPropertyChanged
    {
        private string m_key, m_content;

        /// <summary>
        /// A property grid shows these German display names and descriptions as the labels users
        /// see.
        /// </summary>
        [DisplayName("Schlüssel")]
        [Description("Schlüsselname der in den Text eingefügt werden muss.")]
        public string Key { get; set; }


        [DisplayName("Inhalt")]
        [Description("Inhalt der statt dem Textbaustein eingefügt werden soll.")]
        [Editor(typeof(TextTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string Content { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
