using System.Collections.ObjectModel;
using System.Reflection;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Settings of one user (favourites, external programs, display), stored by PerUserSettings.
    /// </summary>
    public class UserSettingsT
    {
        public UserSettingsT()
        {
            HWAcceleration = true;
        }

        /// <summary>즐겨찾기</summary>
        public MenuTCollection Favorite { get; set; }

        /// <summary>외부 프로그램</summary>
        public ExternalProgramTCollection ExternalPrograms { get; set; }

        /// <summary>하드웨어 가속 사용 (false: software rendering)</summary>
        public bool HWAcceleration { get; set; }

        /// <summary>화면 배율 in percent; 0 means none saved.</summary>
        public double DisplayScale { get; set; }

        /// <summary>홈 탭 주소</summary>
        public string HomeAddress { get; set; }

        /// <summary>Copies the value of every setting of this type onto target.</summary>
        public void ShallowCopy(UserSettingsT target)
        {
            foreach (PropertyInfo property in typeof(UserSettingsT).GetProperties())
                property.SetValue(target, property.GetValue(this, null), null);
        }
    }

    /// <summary>사용자가 등록한 외부 프로그램</summary>
    public class ExternalProgramT
    {
        public string DisplayName { get; set; }

        public string ProgramPath { get; set; }
    }

    public class ExternalProgramTCollection : Collection<ExternalProgramT>
    {
    }
}
