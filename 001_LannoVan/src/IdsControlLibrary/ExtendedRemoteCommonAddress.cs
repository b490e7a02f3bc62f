using RentaRa.RentaRaReference;

namespace IdsControlLibrary
{
    /// <summary>
    /// A common address as the program's lists hold it: the service's remoteCommonAddress, kept
    /// as rca.
    /// </summary>
    public class ExtendedRemoteCommonAddress
    {
        public remoteCommonAddress rca { get; set; }

        public ExtendedRemoteCommonAddress(remoteCommonAddress rca)
        {
            this.rca = rca;
        }
    }
}
