using Microsoft.Phone.Controls;

namespace CafeApp
{
    /// <summary>
    /// Shown once the meal card is in the wallet.
    /// </summary>
    public class DonePage : PhoneApplicationPage
    {
    }
}
