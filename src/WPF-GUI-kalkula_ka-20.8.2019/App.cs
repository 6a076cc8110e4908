using System.Windows;

namespace WPF_GUI_kalkulačka_20._8._2019
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
