/*
 * Bundles three ColorPair values (general, standout and cursor) into a serializable schema and
 * derives from them the six ConsoleColor values the console UI reads, each passed through Clamp on
 * the way out. Named schemas are static properties with private setters, so only ColorSchema
 * itself can assign them, and Default returns null.
 */
#region Using Directives

using System;

#endregion

namespace GalleLix.Capsat.ConsoleGui
{
    [Serializable]
    internal class ColorSchema
    {
        #region Datenelemente

        /// <summary>
        /// Only the General, Standout and Cursor setters write these fields. The derived colour
        /// properties read them again on every get, so a newly assigned pair takes effect at once.
        /// </summary>
        ColorPair general;
        ColorPair standout;
        ColorPair cursor;

        #endregion

        #region Eigenschaften

        public static ColorSchema Default { get { return null; } }

        public static ColorSchemaCapsatEditor BlackWhite { get; private set; }

        public static ColorSchema Addressbook { get; private set; }

        public static ColorSchema CapsatCapsat { get; private set; }

        public static ColorSchemaCapsatEditor CapsatEditor { get; private set; }

        public static ColorSchema CapsatWorking { get; private set; }

        public static ColorSchema Directory { get; private set; }

        public static ColorSchema System { get; private set; }

        public static ColorSchema SystemError { get; private set; }

        public ColorPair General {
            get {
                return general;
            }
            set {
                general = value;
            }
        }

        public ColorPair Standout {
            get {
                return standout;
            }
            set {
                standout = value;
            }
        }

        public ColorPair Cursor {
            get {
                return cursor;
            }
            set {
                cursor = value;
            }
        }

        public ConsoleColor Background { get { return General.Background.Clamp(); } }
        public ConsoleColor Foreground { get { return General.Foreground.Clamp(); } }
        public ConsoleColor BackgroundActive { get { return Cursor.Background.Clamp(); } }
        public ConsoleColor ForegroundActive { get { return Cursor.Foreground.Clamp(); } }
        /// <summary>
        /// Title and Accelerator both come from the standout pair: Title from its foreground and
        /// Accelerator from its background.
        /// </summary>
        public ConsoleColor Title { get { return Standout.Foreground.Clamp(); } }
        public ConsoleColor Accelerator { get { return Standout.Background.Clamp(); } }

        #endregion
    }
}
