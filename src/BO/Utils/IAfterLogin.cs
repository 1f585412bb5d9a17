using System.Windows.Forms;

namespace BO.Utils
{
    /// <summary>
    /// What the login flow asks of a screen: the role it is for and the form to open.
    /// </summary>
    public interface IAfterLogin
    {
        string RoleName { get; }

        Form Generate();
    }
}
