/*
 * Top or bottom placement handed to a banner view when it is created.
 */
#pragma warning disable 1591


namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }
}
