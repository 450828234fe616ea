// The exercise editor's components are internal to the plug-in; the tests reach them as the
// content tab does.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
