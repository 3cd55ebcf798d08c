/*
 * Attribute that can be placed more than once on a class, each time pairing a menu code with a
 * Type. Both values are fixed at construction and exposed read-only.
 */
using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// ModularMenuAttributeは、モジュールに対してメニューを紐付けするためのattributeです。
    /// 今回はclassへのセッターとして実装していますが、設計を変更することは可能です。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ModularMenuAttribute : Attribute
    {
        private Type type;
        private string code;
        
        //モジュールを識別するための型を格納します。
        public Type Type { get { return type; } }
        //メニューを識別するためのコードを格納します。
        public string Code { get { return code; } }
        
        //コンストラクタ
        //識別用のコードと、型を保持します
        public ModularMenuAttribute(string code, Type type)
        {
            // The values are stored as given; a null code or type is not rejected.
            this.code = code;
            this.type = type;
        }
    }
}
