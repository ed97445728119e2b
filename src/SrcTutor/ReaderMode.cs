/// <summary>
/// No member is zero, so default(ReaderMode) matches no named mode.
/// </summary>
internal enum ReaderMode {
   Mode1 = 1,
   Mode2 = 2,
}
