using System.Configuration;
using System.Windows;
using Newtonsoft.Json;

namespace TelraBex {
    /// <summary>
    /// Interaction logic for MainWindow.xaml: shows the assets read from Opensensors as JSON.
    /// </summary>
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
        }

        void Window_Loaded(object sender, RoutedEventArgs e) {
            var client = new OpensensorClient(ConfigurationManager.AppSettings);
            output.Text = JsonConvert.SerializeObject(client.ReadAssets(), Formatting.Indented);
        }
    }
}
