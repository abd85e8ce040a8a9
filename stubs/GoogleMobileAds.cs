// Plain stand-ins for the ads plugin's AdSize and AdRequest, which the client interfaces name; ads are not served.
namespace GoogleMobileAds.Api
{
    public class AdSize
    {
    }

    public class AdRequest
    {
    }
}
