using System;
using Microsoft.Practices.Composite.Presentation.Events;
using JALDETRO.UIFramework;

namespace JALDETRO.UIFramework.Infrastructure
{
    /// <summary>
    /// 使用者設定變更.
    /// </summary>
    public class UserSettingChangedEvent : CompositePresentationEvent<EventArgs>
    {
    }
}
