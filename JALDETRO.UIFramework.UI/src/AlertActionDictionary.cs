/*
 * Runs, at construction, the handler registered for a given ActionType; when the lookup or the
 * handler throws, it writes every registered type to the console instead.
 */
using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.Infrastructure;

namespace JALDETRO.UIFramework.UI
{
    public class AlertActionDictionary
    {
        private Dictionary<ActionType, Action> Dict
        {
            get
            {
                // Built anew on each access, so every read of Dict returns a separate instance.
                var dictAction = new Dictionary<ActionType, Action>();
                dictAction.Add(ActionType.Message, ShowMessageBox);
                dictAction.Add(ActionType.Sample, ShowSample);
                return dictAction;
            }
        }

        public AlertActionDictionary(ActionType actionType)
        {
            try
            {
                // An unregistered type throws KeyNotFoundException, which the catch turns into the
                // key listing.
                Dict[actionType].Invoke();
            }
            catch
            {
                WriteEmpty();
            }
        }

        /// <summary>
        /// 적절한 액션을 찾지 못 했을 때 수행한다. 
        /// </summary>
        private void WriteEmpty()
        {
            foreach (ActionType item in Dict.Keys)
            {
                Console.WriteLine(item);
            }
        }

        private void ShowMessageBox()
        {
        }

        private void ShowSample()
        {
        }
    }
}
