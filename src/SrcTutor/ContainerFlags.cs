using System;

[Flags]
internal enum ContainerFlags {
   /// <summary>
   /// Low three bits carry a value 0–7; Flag16 and above combine independently, e.g. 0x15 &amp;
   /// Mask = Fifth.
   /// </summary>
   Mask = 7,
   None = 0,
   First = 1,
   Second = 2,
   Both = 3,
   Fourth = 4,
   Fifth = 5,
   Sixth = 6,
   Flag16 = 0x10,
   Flag32 = 0x20,
   Flag64 = 0x40,
   Flag128 = 0x80,
   Flag256 = 0x100,
   Flag512 = 0x200,
}
