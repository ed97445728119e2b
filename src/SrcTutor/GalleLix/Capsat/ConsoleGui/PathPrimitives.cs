namespace GalleLix.Capsat.ConsoleGui;
#region Using Directives

using System.Linq;

using CommonLib.Extensions;


#endregion


/// <summary>
///   <para>Ein Pfad im VFS.</para>
///   <para>Ein Pfad ist eine Zeichenkette, bei der Teile durch '\' getrennt sind.</para>
/// </summary>
internal sealed class VirtualPath
{

    #region Datenelemente
    
    /// <summary>Zeichen, das die Pfadtrenner im Pfad repräsentiert</summary>
    public const char Separator = '\\';
    
    /// <summary>Der Pfad als Zeichenkette</summary>
    protected string path;

    /// <summary>Der Pfad schon mal in seine Teilelemente zerlegt</summary>
    string[] segments;

    #endregion

    /// <summary>Der Pfad aus seiner Zeichenkette; der Wurzelpfad (leer oder '\') hat ein einziges leeres Element</summary>
    public VirtualPath(string path) {
        this.path = path;
        string trimmed = (path ?? string.Empty).Trim(Separator);
        segments = trimmed.Length == 0 ? new string[] { null } : trimmed.Split(Separator);
    }
    
    #region Eigenschaften

    public string[] Segments {
        get { return segments; }
        protected set { segments = value; }
    }

    /// <summary>Letztes Element des Pfades</summary>
    public string FileName {
        get { return Segments.LastOrDefault(); }
    }
    
    public bool IsRooted {
        get { return (Segments.Length == 1 && Segments[0] == null); }
    }

    public string ParentPath {
        get { return string.Join(Separator.Str(), Segments.Take(Segments.Length - 1)); }
    }
    
    #endregion
}
