using System;

namespace M330;

/// <summary>
/// The other half of <see cref="TypeResolver"/> (ClrBabel.cs): resolves one <see cref="TypeSpec"/>.
/// </summary>
internal sealed partial class TypeResolver
{
    private static Type ResolveTypeCore(TypeSpec e, DelegateCacheKey i)
    {
        // a TypeSpec's FullName is the reflection name of the type, arrays, by-refs, pointers and generic instances included
        return ResolveType(e);
    }
}
