/*
 * View model holding a user name and age for binding; its command raises the age by one, and the
 * Age setter raises PropertyChanged so bound controls refresh.
 */
using System.Windows.Input;
using System.ComponentModel;
using Microsoft.Practices.Composite.Presentation.Commands;
namespace WpfApplication4
{
  public class RegisterUserViewModel : INotifyPropertyChanged
    {
      int age;

      public RegisterUserViewModel()
      {
         UserName = "Kiki";
         Age = 27;
         // Can-execute always returns true, so the command is always enabled.
         ClickCommand = new DelegateCommand<object>(OnClick, 
        (arg => true));
      }

      void OnClick(object obj)
      {
	    // Goes through the Age setter, so 27 becomes 28 and the change is announced.
	    Age += 1;
      }

      #region Properties

      public RegisterUserView View
      {
        get;
        set;
      }

      public ICommand ClickCommand { get; set; }

      /// <summary>
      /// Unlike Age, setting this raises no PropertyChanged.
      /// </summary>
      public string UserName { get; set; }

      public int Age
      {
        get { return age; }
        set
        {
          // Assigning the current value raises no event.
          if (age != value)
          {
            age = value;
            OnPropertyChanged("Age");
          }
        }
      }

      #endregion

      #region INotifyPropertyChanged Members


      public event PropertyChangedEventHandler PropertyChanged;

      private void OnPropertyChanged(string propertyName)
      {
        // Copying to a local keeps the null check and the call on the same delegate.
        PropertyChangedEventHandler handler = PropertyChanged;
        if (handler != null)
        {
          handler(this, new PropertyChangedEventArgs(propertyName));
        }
      }

      #endregion
    }
}
