/// <summary>
/// Holds the store page link, which the tests expect the Rate answer to open.
/// </summary>
public static class Constants
{
    public const string STORE_LINK = "https://play.google.com/store/apps/details?id=com.example.ball";
}
