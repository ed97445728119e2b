// Lets the tests reach the internal classes of the project's assemblies.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SrcTutor.Tests")]
