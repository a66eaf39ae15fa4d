/*
 * Window that builds its own view model when constructed, sets it as the DataContext that bindings
 * read, and gives the model a reference back to this window.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;

namespace WpfApplication4
{
  /// <summary>
  /// Interaction logic for RegisterUserView.xaml
  /// </summary>
  public partial class RegisterUserView : Window
  {
    public RegisterUserView()
    {
      InitializeComponent();
      ViewModel = new RegisterUserViewModel();
      ViewModel.View = this;
    }

    public RegisterUserViewModel ViewModel
    {
      // Returns null if DataContext holds anything else.
      get { return DataContext as RegisterUserViewModel; }
      set { DataContext = value; }
    }
  }
}
