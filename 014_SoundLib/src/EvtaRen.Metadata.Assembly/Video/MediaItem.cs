using System;
using System.Collections.Generic;
using WMPLib;

namespace Video
{
  public class MediaItem
  {
    public readonly IWMPMedia item;
    public readonly Dictionary<String, MediaItemAttribute> Attributes;
    public string Title { get; }
    public string Description { get; }
    public double Duration { get; }
    public string FilePath { get; }
  }
}
