using System.IO;
using System.Windows;
using RestoreWindowPlace;

namespace LannoVan
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Keeps the place of every window registered with it (the dispatch and drivers boards) in
        /// the program's settings folder, so each board opens where it was last closed.
        /// </summary>
        public WindowPlace WindowPlace { get; }

        public App()
        {
            Directory.CreateDirectory(Util.GetSettingsDirectory());
            this.WindowPlace = new WindowPlace(Path.Combine(Util.GetSettingsDirectory(), "placement.config"));
        }

        protected override void OnExit(ExitEventArgs e)
        {
            this.WindowPlace.Save();
            base.OnExit(e);
        }
    }
}
