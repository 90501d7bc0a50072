using System.Runtime.CompilerServices;

// The category tree and exclusion tests reach the internal loaders of the business objects.
[assembly: InternalsVisibleTo("BibStaParModules.Tests")]
