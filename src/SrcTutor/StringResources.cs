using System.Resources;

/// <summary>
/// Die numerische Zeichenkettentabelle des Programms: jede Nummer hat ihren Text in StringResources.resx ("S" + Nummer).
/// </summary>
internal static class StringResources
{
    private static readonly ResourceManager _resources =
        new ResourceManager("Src_Tutor.Properties.StringResources", typeof(StringResources).Assembly);

    /// <summary>Der Text zur Nummer; fehlt er, die Nummer selbst.</summary>
    internal static string GetString(int id)
    {
        return _resources.GetString("S" + id) ?? id.ToString();
    }
}
