/*
 * Each GetPushData call replaces the stored collection with a new one holding a single fixed entry
 * stamped with the current time and returns it, so PushDatas reflects the latest call.
 */
using System;
using JALDETRO.UIFramework.Infrastructure;

namespace JALDETRO.UIFramework.UI
{
    public class PushDataPrivider : IPushDataProvider
    {
        private PushDataTCollection pushDatas;
        public PushDataTCollection PushDatas
        {
            get { return this.pushDatas; }
            set { this.pushDatas = value; }
        }

        public PushDataTCollection GetPushData(string pushID)
        {
            this.pushDatas = new PushDataTCollection();
            this.pushDatas.Add(new PushDataT("PushID", PushDataTypeT.String, true, "Title", "Value", DateTime.Now, true));

            return this.pushDatas;
        }
    }
}
