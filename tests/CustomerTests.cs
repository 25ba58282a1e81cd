/*
 * Tests the customer filter that ViewModel exposes and the list that CustomerRepository loads. The
 * filter is taken as a delegate from a fresh ViewModel and applied to (item, text) pairs, matching
 * full name or occupation case-sensitively. Loading is checked for count, Id order, name format
 * and independence between calls.
 */
namespace SampleApp.Tests {
    using Properties;
    using System.Linq;
    using Xunit;

    public class CustomerTests {
        [Fact]
        public void MyFilterSuggestsCustomersWhoseFullNameContainsTheText() {
            var viewModel = new ViewModel();
            var filter = viewModel.MyFilter;
            // Where keeps list order, so the expected names must appear in the order Customers
            // holds them.
            var suggested = viewModel.Customers.Where(customer => filter(customer, "Jack")).Select(customer => customer.FullName);
            Assert.Equal(new[] { "Jack Jessop", "Jack Whitlock" }, suggested);
        }

        [Fact]
        public void MyFilterMatchesOccupationCaseSensitivelyKeepsAllOnEmptyTextAndOnlyCustomers() {
            var viewModel = new ViewModel();
            var filter = viewModel.MyFilter;
            var customers = viewModel.Customers;
            Assert.Equal(6, customers.Count(customer => filter(customer, "Doctor")));
            // Lowercase "doc" matching no one shows that the comparison is case-sensitive.
            Assert.DoesNotContain(customers, customer => filter(customer, "doc"));
            Assert.All(customers, customer => Assert.True(filter(customer, "")));
            // An object that is not a customer, here a plain string, fails even with empty text.
            Assert.False(filter("Anna Ashdown", ""));
            Assert.False(filter(null, ""));
        }

        [Fact]
        public void LoadCustomersGivesThirtyInIdOrderWithFullNamesAndANewListEachCall() {
            var customers = CustomerRepository.LoadCustomers();
            Assert.Equal(Enumerable.Range(1, 30), customers.Select(customer => customer.Id));
            Assert.All(customers, customer => Assert.Equal(customer.FirstName + " " + customer.Surname, customer.FullName));
            // Clearing the returned list must leave the next load at 30, which shows that each
            // call builds a fresh list.
            customers.Clear();
            Assert.Equal(30, CustomerRepository.LoadCustomers().Count);
        }
    }
}
