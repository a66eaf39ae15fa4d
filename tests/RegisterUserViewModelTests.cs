/*
 * Checks that running the view model's click command twice leaves Age at 29 with one Age
 * notification per run.
 */
using System.Collections.Generic;
using Xunit;

namespace WpfApplication4.Tests
{
  public class RegisterUserViewModelTests
  {
    [Fact]
    public void ClickAddsOneToAgeAndNotifiesEachTime()
    {
      var viewModel = new RegisterUserViewModel();
      var changed = new List<string>();
      viewModel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

      Assert.True(viewModel.ClickCommand.CanExecute(null));
      viewModel.ClickCommand.Execute(null);
      viewModel.ClickCommand.Execute(null);

      Assert.Equal(29, viewModel.Age);
      Assert.Equal(new[] { "Age", "Age" }, changed);

      // Assigning the value Age already holds must raise no notification, so the count stays at
      // two.
      viewModel.Age = 29;
      Assert.Equal(2, changed.Count);
    }
  }
}
