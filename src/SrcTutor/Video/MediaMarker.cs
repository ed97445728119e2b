/*
 * Holds a media marker's index, name and time, which only the class itself can set.
 */
namespace Video
{
  public class MediaMarker
  {
    private int _index;
    private string _name;
    private double _time;
    public int Index { get; private set; }
    public string Name { get; private set; }
    public double Time { get; private set; }
  }
}
