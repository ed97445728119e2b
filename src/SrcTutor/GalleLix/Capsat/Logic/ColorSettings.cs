/*
 * Serializable bundle of six color schemas, one per screen area as in ColorSchemeProvider. The
 * setters are private, so values change only inside the class.
 */
using System;
using GalleLix.Capsat.ConsoleGui;

namespace GalleLix.Capsat.Logic {
  [Serializable]
  internal sealed class ColorSettings {
    private ColorSchema addressbook;
    private ColorSchema capsatCapsat;
    private ColorSchemaCapsatEditor capsatEditor;
    private ColorSchema capsatWorking;
    private ColorSchema directory;
    private ColorSchema system;

    public ColorSchema Addressbook { get; private set; }

    public ColorSchema CapsatCapsat { get; private set; }

    public ColorSchemaCapsatEditor CapsatEditor { get; private set; }

    public ColorSchema CapsatWorking { get; private set; }

    public ColorSchema Directory { get; private set; }

    /// <summary>
    /// Because a property is named System, code inside this class must write global::System to
    /// reach the namespace.
    /// </summary>
    public ColorSchema System { get; private set; }
  }
}
