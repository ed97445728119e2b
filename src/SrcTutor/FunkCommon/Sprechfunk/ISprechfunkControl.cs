/*
 * Base contract for voice radio controls: each is given a maximum rectangle through
 * SetMaxRechteck.
 */
using System.Drawing;

namespace FunkCommon.Sprechfunk
{
	public interface ISprechfunkControl
	{
        void SetMaxRechteck(Rectangle rect);
	}
}
