/*
 * Feeds a WPF window from a view model: the window takes the ViewModel from its DataContext, gets
 * its MyFilter delegate, and reapplies it to the customer list's items whenever the search box
 * text changes.
 */
namespace SampleApp {
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;

    public class ViewModel : INotifyPropertyChanged {
        /// <summary>
        /// The file is read again on every get, from the working directory. Repeated lines are
        /// dropped and the first occurrence's order is kept, so Rex, Tom, Rex yields Rex, Tom.
        /// </summary>
        public IList<string> PetNames { get { return File.ReadAllLines("PetNames.txt").Distinct().ToList(); } }

        public IList<Customer> Customers { get { return CustomerRepository.LoadCustomers(); } }

        public Func<object, string, bool> MyFilter {
            get {
                return (item, text) => {
                    var customer = item as Customer;
                    if(customer == null) return false;
                    // Matching is a case-sensitive ordinal substring search, so "an" matches "Dan"
                    // but not "ANN". Empty text matches every customer whose FullName is set.
                    return customer.FullName.Contains(text) || customer.Occupation.Contains(text);
                };
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null) {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public partial class App : Application {
    }

    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps in the list just the customers that the ViewModel's MyFilter suggests for the
        /// typed text.
        /// </summary>
        private void CustomerText_TextChanged(object sender, TextChangedEventArgs e) {
            var text = ((TextBox)sender).Text;
            // The cast requires DataContext to be a ViewModel. The text is captured here, so each
            // keystroke installs a fresh predicate.
            var filter = ((ViewModel)DataContext).MyFilter;
            CustomerList.Items.Filter = item => filter(item, text);
        }
    }
}
