using Xamarin.Forms.Xaml;

// Every page and dictionary's XAML is compiled at build time.
[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
