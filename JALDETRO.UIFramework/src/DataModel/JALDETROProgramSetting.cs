namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// One row of the screen-control settings table Tb_Program.
    /// </summary>
    public class JALDETROProgramSetting
    {
        public string Program_Id { get; set; }
        public string CodeGroup_Name { get; set; }
        public string Control_Name { get; set; }
        public string Control_XName { get; set; }
        public string Function { get; set; }
        public string Sub_Function1 { get; set; }
        public string Sub_Function2 { get; set; }
        public string Sub_Function3 { get; set; }
        public string Sub_Function4 { get; set; }
        public string Sub_Function5 { get; set; }
        public string Sub_Function6 { get; set; }
        public string Sub_Function7 { get; set; }
        public string Sub_Function8 { get; set; }
        public string Sub_Function9 { get; set; }
        public string Sub_Function10 { get; set; }
        public string Etc { get; set; }
    }
}
