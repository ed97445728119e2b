/*
 * Takes a snapshot of a Windows Media Player media item. Every attribute is read into a dictionary
 * by name, and the title, description, duration and source path are copied once, at construction.
 */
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

    public MediaItem(IWMPMedia item)
    {
      this.item = item;
      Attributes = new Dictionary<String, MediaItemAttribute>();
      for (int i = 0; i < item.attributeCount; i++)
      {
        var attribute = new MediaItemAttribute(item, i);
        // If an attribute name occurs twice, the entry with the later index is kept.
        Attributes[attribute.Name] = attribute;
      }
      Title = item.name;
      Description = item.getItemInfo("Description");
      Duration = item.duration;
      FilePath = item.sourceURL;
    }
  }
}
