using System;
using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 대기창 인터페이스
    /// </summary>
    public interface IWaitMessageBox
    {
        /// <summary>
        /// 작업 아규먼트
        /// </summary>
        object[] Arguments { get; set; }

        /// <summary>
        /// 작업에 대한 반환 값
        /// </summary>
        object ReturnValue { get; set; }
        
        /// <summary>
        /// 수행할 작업
        /// </summary>
        System.Delegate Subroutine { get; set; }

        /// <summary>
        /// 수행중인 작업 메시지
        /// </summary>
        string Message { get; set; }

        /// <summary>
        /// 대기창의 Parent 뷰
        /// </summary>
        FrameworkElement Parent { get; set; }

        /// <summary>
        /// 수행하는 업무 구분에 따른 메시지
        /// </summary>
        WorkType WorkType { get; set; }

        /// <summary>
        /// Modal 형태로 화면에 노출
        /// </summary>
        void ShowByModal();
    }
}
