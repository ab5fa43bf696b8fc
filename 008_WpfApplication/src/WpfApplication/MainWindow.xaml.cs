/*
 * Rewrites comma-separated pairs as "x:… y:…" text in formattedText, taking one pair from
 * testInput when the button is clicked, or every line of standard input when the window loads.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfApplication
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
        
        private void testButton_Click(object sender, RoutedEventArgs e)
        {
            var text = testInput.Text;
            // Every comma is replaced, so "3,4" becomes "x:3 y:4" and "1,2,3" becomes "x:1 y:2
            // y:3".
            text = text.Replace(",", " y:");
            text = "x:" + text;
            formattedText.Text = text;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            string text;
            // The loop stops only when ReadLine returns null at the end of input.
            while ((text = Console.ReadLine()) != null) {
                text = text.Replace(",", " y:");
                text = "x:" + text + "\n";
                // Each line is appended, whereas the click handler overwrites the text.
                formattedText.Text += text;
            }
        }
    }
}
