namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Request conditions for privacy logging: each condN holds one "key:value".
    /// </summary>
    public class ReqCondVO
    {
        public string cond1 { get; set; }
        public string cond2 { get; set; }
        public string cond3 { get; set; }
        public string cond4 { get; set; }
        public string cond5 { get; set; }
        public string cond6 { get; set; }
        public string cond7 { get; set; }
        public string cond8 { get; set; }
        public string cond9 { get; set; }
        public string cond10 { get; set; }
    }
}
