namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Input of the service-role choice popup (SelectServiceRolesViewModel): the roles to choose
    /// from and the path of the menu being opened.
    /// </summary>
    public class SelectAuthoritiesInputParameterT
    {
        public object ServiceRoles { get; set; }

        public string MenuPath { get; set; }
    }
}
