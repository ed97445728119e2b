using System;
using WMPLib;

namespace Video
{
  public class MediaItemAttribute
  {
    private readonly IWMPMedia item;
    private int _index;
    public int Index { get; private set; }
    public string Name { get; }
    public bool IsReadOnly { get; }
    public string Value { get; }
  }
}
