using System.Drawing;

namespace FunkCommon
{
	/// <summary>
	/// Groups the four images used for exercise and task modes.
	/// </summary>
	public class IconPack
	{
		/// <summary>
		/// Icon für die freie Übung
		/// </summary>
		public Image FreiesUeben { get; private set; } 

		/// <summary>
		/// Icon für den Aufgaben Mode
		/// </summary>
		public Image Aufgaben { get; private set; }

		/// <summary>
		/// Icon für den Primären Text bei dem Aufgabenmode
		/// </summary>
		public Image Primary { get; private set; }

		/// <summary>
		/// Icon für den Sekundären Text bei dem Aufgabenmode
		/// </summary>
		public Image Secondary { get; private set; }

		/// <summary>
		/// The images are stored as given. Outside code can read them but not replace them.
		/// </summary>
		public IconPack(Image freiesUeben, Image aufgaben, Image primary, Image secondary)
		{
			FreiesUeben = freiesUeben;
			Aufgaben = aufgaben;

			Primary = primary;
			Secondary = secondary;
		}
	}
}
