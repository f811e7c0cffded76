/*
 * Shares one settable identification string through a single static instance.
 */
namespace PluginCore
{
    public class DevelopIdentification
    {
        public static DevelopIdentification Instance { get; } = new DevelopIdentification();

        public string Identification { get; set; }
    }
}
