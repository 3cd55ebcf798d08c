using System.Reflection;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Settings of this machine, stored by PerMachineSettings.
    /// </summary>
    public class MachineSettingsT
    {
        /// <summary>화면 배치</summary>
        public LayoutT Layout { get; set; }

        /// <summary>Copies the value of every setting of this type onto target.</summary>
        public void ShallowCopy(MachineSettingsT target)
        {
            foreach (PropertyInfo property in typeof(MachineSettingsT).GetProperties())
                property.SetValue(target, property.GetValue(this, null), null);
        }
    }

    /// <summary>화면 배치 설정</summary>
    public class LayoutT
    {
    }
}
