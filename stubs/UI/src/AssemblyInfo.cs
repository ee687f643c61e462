// The app loads the UI platform as "Uno.UI, Version=255.255.255.255" (App.InitializeComponent).
[assembly: System.Reflection.AssemblyVersion("255.255.255.255")]
