namespace Live_Mobile
{
    public partial class Resource
    {
        public partial class Id { public const int webView = 0x7f080000; }
        public partial class Layout { public const int activity_main = 0x7f0b0000; }
    }
}
