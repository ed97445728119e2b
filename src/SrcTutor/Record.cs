/// <summary>
/// A default Record has Kind0 and a null Payload.
/// </summary>
internal struct Record {
   public RecordKind Kind;
   public object Payload;
}
