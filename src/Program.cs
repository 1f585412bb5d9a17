using System;
using System.Windows.Forms;
using BO.Utils;

namespace QualityAndOrder
{
    static class Program
    {
        /// <summary>
        /// The login flow's part: creates the form and runs the one that its IAfterLogin hands back.
        /// The form's handlers throw their messages for the user, and they are shown here.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.ThreadException += (sender, e) =>
            {
                MessageBox.Show(e.Exception.Message);
            };
            IAfterLogin afterLogin = new QualityOrderForm();
            Application.Run(afterLogin.Generate());
        }
    }
}
