namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// How a request is signed. Only DefaultSignedData and NewSignedData put a signature in front
    /// of the payload; every value but None is sent as signedReqType="true".
    /// </summary>
    public enum SignedReqType
    {
        None,
        ReqNo,
        BATCH,
        DefaultSignedData,
        NewSignedData
    }
}
