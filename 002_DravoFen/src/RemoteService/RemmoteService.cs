namespace RemoteService
{
    public static class RemmoteService
    {
        /// <summary>
        /// How long one call to a remote service may take before the client gives up.
        /// </summary>
        public const int OperationTimeoutInSeconds = 300;
    }
}
