/*
 * Reads one media attribute by index. The name comes from the index, and the read-only flag and
 * value are then looked up by that name.
 */
using System;
using WMPLib;

namespace Video
{
  public class MediaItemAttribute
  {
    private readonly IWMPMedia item;
    private int _index;
    public int Index { get { return _index; } private set { _index = value; } }
    public string Name { get; }
    public bool IsReadOnly { get; }
    public string Value { get; }

    public MediaItemAttribute(IWMPMedia item, int index)
    {
      this.item = item;
      Index = index;
      Name = item.getAttributeName(index);
      IsReadOnly = item.isReadOnlyItem(Name);
      Value = item.getItemInfo(Name);
    }
  }
}
