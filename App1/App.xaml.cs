/*
 * Sets up the app: it compiles XAML, initialises FlowListView, and shows Mainsayfa as the root of
 * a deep-pink NavigationPage. Each launch also clears the stored LoginCase setting.
 */
using App1.Views;
using DLToolkit.Forms.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]

namespace App1
{
    public partial class App : Application
    {
        public static string DbName { get; set; } = "Job.db3";
        public App()
        {
            InitializeComponent();
            // This runs before Mainsayfa is built on the next line, so FlowListView is set up
            // before any page can use it.
            FlowListView.Init();
            MainPage = new NavigationPage(new Mainsayfa() ) { BarBackgroundColor = Color.DeepPink };
       }

        /// <summary>
        /// Because this runs on every launch, LoginCase always starts as false and no earlier login
        /// carries over.
        /// </summary>
        protected override  void OnStart()
        {
            // Handle when your app starts
            Helpers.Settings.LoginCase = false;        
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
