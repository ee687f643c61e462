namespace Windows.UI.Xaml { }
