/*
 * Minimal control contract: an arbitrary tag, text and a repaint request.
 */
namespace M330.Interfaces
{
    public interface IControl
    {
        object Tag { get; set; }
        string Text { get; set; }

        void Repaint();
    }
}
