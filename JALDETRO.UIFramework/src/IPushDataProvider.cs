namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Push Data Provider 인터페이스
    /// <para>하단 정보창의 Push 메세지 항목에 노출될 데이터를 제공하는 메소드를 정의 한다.</para>
    /// </summary>
    public interface IPushDataProvider
    {
        /// <summary>
        /// PushID 기준으로 Push Data를 가져 온다.
        /// </summary>
        /// <returns>푸시 데이터 컬렉션</returns>
        PushDataTCollection GetPushData(string pushID);
    }
}
