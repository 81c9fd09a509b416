/*
 * Edits a User that is bound as DataContext. The password is copied into the PasswordBox and back
 * by hand rather than through binding. Save also builds a German salutation, then returns with
 * true; Abort returns with false.
 */
using System.Windows;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    ///     Interaction logic for UserEditor.xaml
    /// </summary>
    public partial class UserEditor
    {
        public User User;

        public UserEditor(User user)
        {
            InitializeComponent();
            User = user;
            DataContext = User;
            PasswordBoxUser.Password = user.Password;
        }

        private void Button_Save(object sender, System.EventArgs e)
        {
            User.ValidateProperties();
            User.Password = PasswordBoxUser.Password;
            // "BA" and "MA" go after the name and other titles before it. For a man named Muster
            // this gives "Sehr geehrter Hr. Muster, BA!" or "Sehr geehrter Hr. Dr. Muster!".
            if (User.Title == "BA" || User.Title == "MA")
            {
                User.Greeting = "Sehr ";
                if (User.isMale)
                    User.Greeting += "geehrter Hr. ";
                else
                    User.Greeting += "geehrte Fr. ";
                User.Greeting += User.LastName + ", " + User.Title;
            }
            else
            {
                User.Greeting = "Sehr ";
                if (User.isMale)
                    User.Greeting += "geehrter Hr. ";
                else
                    User.Greeting += "geehrte Fr. ";
                User.Greeting += User.Title + " " + User.LastName;
            }
            // The closing exclamation mark is added in both branches.
            User.Greeting += "!";

            GlobalServices.ModalService.GoBackward(true);
        }

        private void Button_Abort(object sender, System.EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }
    }
}
