using System.Windows;

// Generic.xaml, which holds the default style of TabControlExt, is in this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
