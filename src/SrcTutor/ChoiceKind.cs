internal enum ChoiceKind {
   Choice0 = 0,
   Choice1 = 1,
   Choice2 = 2,
   /// <summary>
   /// Value is 4, not 3, so stored integers must map 4 to Choice3.
   /// </summary>
   Choice3 = 4,
}
