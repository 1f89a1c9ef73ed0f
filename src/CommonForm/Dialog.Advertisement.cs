namespace CommonForm
{
    public static partial class Dialog
    {
        public static class AdvertisementWebImageMsg
        {
            public static void Show(string AUrl, bool AShowCheck) { }
        }
    }
}
