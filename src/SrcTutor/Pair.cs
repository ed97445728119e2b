/// <summary>
/// Value type: assignment copies both fields, and default leaves both zero.
/// </summary>
internal struct Pair {
   public int First;

   public int Second;
}
