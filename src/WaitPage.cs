using Microsoft.Phone.Controls;

namespace CafeApp
{
    /// <summary>
    /// Shown while the account loads.
    /// </summary>
    public class WaitPage : PhoneApplicationPage
    {
    }
}
