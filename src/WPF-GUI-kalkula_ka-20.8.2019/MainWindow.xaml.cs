/*
 * Builds an arithmetic expression as text in the obrazovka label and evaluates it when equals is
 * pressed. Digit, point, parenthesis and operator handlers each add one character, and the content
 * "0" serves as the empty state: digits and parentheses replace it, while operators leave it as it
 * is. The equals handler passes the whole string to DataTable.Compute and writes the result back,
 * so later input continues from that result. The label's content is the only state the handlers
 * share.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;



namespace WPF_GUI_kalkulačka_20._8._2019
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
            // Starts in the "0" empty state that the click handlers compare against.
            obrazovka.Content = "0";
        }

        private void tlacitko_vypocet_Click(object sender, RoutedEventArgs e)
        {
            
        }

        private void Tlacitko_cislo_nula_Click(object sender, RoutedEventArgs e)
        {
            // Pressing zero on the bare "0" keeps a single "0", so no leading "00" appears.
            if((string)obrazovka.Content == "0")
            obrazovka.Content = "0";
            else
            {
                obrazovka.Content += "0";
            }
            
        }
        private void Tlacitko_cislo_jedna_Click(object sender, RoutedEventArgs e)
        {
            // The test compares the whole content, so "0" is replaced only when it is the only
            // character: "0" becomes "1", while "10" becomes "101" and "5+0" becomes "5+01".
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "1";
            else
            {
                obrazovka.Content += "1";
            }
        }

        private void Tlacitko_cislo_dve_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "2";
            else
            {
                obrazovka.Content += "2";
            }
        }

        private void Tlacitko_cislo_tri_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "3";
            else
            {
                obrazovka.Content += "3";
            }
        }

        private void Tlacitko_cislo_ctyri_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "4";
            else
            {
                obrazovka.Content += "4";
            }
        }
        private void Tlacitko_cislo_pet_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "5";
            else
            {
                obrazovka.Content += "5";
            }
        }

        private void Tlacitko_cislo_sest_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "6";
            else
            {
                obrazovka.Content += "6";
            }
        }

        private void Tlacitko_cislo_sedm_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "7";
            else
            {
                obrazovka.Content += "7";
            }
        }

        private void Tlacitko_cislo_osm_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "8";
            else
            {
                obrazovka.Content += "8";
            }
        }

        private void Tlacitko_cislo_devet_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "9";
            else
            {
                obrazovka.Content += "9";
            }
        }

        private void Tlacitko_tecka_Click(object sender, RoutedEventArgs e)
        {
                // Appends with no empty-state check, so "0" becomes "0." and the digit handlers
                // then append after it.
                obrazovka.Content += ".";
        }

        private void Tlacitko_plus_Click(object sender, RoutedEventArgs e)
        {
            // An operator pressed on the bare "0" changes nothing, so an expression cannot begin
            // with an operator from the empty state.
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "0";
            else
            {
                obrazovka.Content += "+";
            }
        }

        private void Tlacitko_minus_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "0";
            else
            {
                obrazovka.Content += "-";
            }
        }

        private void Tlacitko_krat_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "0";
            else
            {
                obrazovka.Content += "*";
            }
        }

        private void Tlacitko_deleno_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "0";
            else
            {
                obrazovka.Content += "/";
            }
        }

        private void Tlacitko_rovnase_Click(object sender, RoutedEventArgs e)
        {
            string operace = "";
            string vypocet = "";
            try
            {
                // Takes the full displayed expression, for example "1+2*3", as the text to
                // evaluate.
                operace = obrazovka.Content.ToString();
                if (operace.Contains(","))
                    operace.Replace(",", ".");
                // Compute with a null filter parses the text as a DataTable expression, so "1+2*3"
                // yields 7. Malformed input such as "5+" throws and is handled by the catch below.
                vypocet = new DataTable().Compute(operace,null).ToString();
                obrazovka.Content = vypocet;
                // The result is formatted with the current culture, which may use a comma as the
                // decimal separator. It is rewritten with a dot so the next Compute call can parse
                // it: "3,5" becomes "3.5".
                if (vypocet.Contains(","))
                    obrazovka.Content = vypocet.Replace(",", ".");
            }
            catch 
            {
                // Shows the rejected expression and leaves the display unchanged, so the user
                // clears it with the C button as the message asks.
                MessageBox.Show("Operace "+operace+", neni správně zadaná operace,stiskněte tlačítko C,a zadejte správně operaci.");
            }
        }

        private void Tlacitko_mazani_Click(object sender, RoutedEventArgs e)
        {
            // Returns the display to the "0" empty state.
            obrazovka.Content = "0";
        }

        private void Tlacitko_leva_zavorka_Click(object sender, RoutedEventArgs e)
        {
            // Like a digit, an opening parenthesis replaces the bare "0", so an expression can
            // start with "(".
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = "(";
            else
            {
                obrazovka.Content += "(";
            }
        }

        private void Tlacitko_prava_zavorka_Click(object sender, RoutedEventArgs e)
        {
            if ((string)obrazovka.Content == "0")
                obrazovka.Content = ")";
            else
            {
                obrazovka.Content += ")";
            }
        }
    }
}
