using System.Runtime.CompilerServices;

// The category tree test reaches the tree list data source (DxStructuredList).
[assembly: InternalsVisibleTo("BibStaParModules.Tests")]
