/*
 * Runs code from a separately deployed assembly by type and method names given as strings. The
 * shared instance finds that assembly among those already loaded into the AppDomain, or loads it
 * from the application base directory. Each call resolves the type by full name, then creates an
 * instance for Load or calls a public static method for InvokeMethod and InvokeMethodResult. An
 * unknown type or method name gives a null lookup result, which then fails with an exception at
 * the next step.
 */
namespace JALDETRO.UIFramework
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;

    public class ReflectionUtils
    {
        private Assembly _assembly = null;
        // singleton instance
        private static ReflectionUtils _Instance;
        private static string _assemblyname = "JALDETRO.UIFramework.Utility.dll";

        public static ReflectionUtils Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new ReflectionUtils();
                    // This compares the manifest module file name exactly, so the name must match
                    // including case and extension.
                    Assembly asm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(item => item.ManifestModule.Name == _assemblyname);
                    if (asm == null)
                    {
                        string filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _assemblyname);
                        asm = Assembly.LoadFile(filepath);
                    }
                    _Instance._assembly = asm;

                }
                return _Instance;
            }
        }

        public void Load(string instancetype, string method, object[] classparam, Type[] methodtype, object[] invokeparam)
        {
            Type t = _assembly.GetType(instancetype);
            Object obj = Activator.CreateInstance(t, classparam);
            // The lookup takes parameter types and public methods only, static or instance; an
            // empty Type array selects the parameterless overload.
            MethodInfo minfo = t.GetMethod(method, methodtype);
            minfo.Invoke(obj, invokeparam);
        }

        public void InvokeMethod(string instancetype, string method, Type[] methodtype, object[] Invokeparam)
        {
            Type t = _assembly.GetType(instancetype);
            // With null parameter types, the lookup is by name alone and throws
            // AmbiguousMatchException if the type has several public static overloads of that
            // name.
            MethodInfo minfo = methodtype == null
                ? t.GetMethod(method, BindingFlags.Public | BindingFlags.Static)
                : t.GetMethod(method, BindingFlags.Public | BindingFlags.Static, null, methodtype, null);
            // メソッドの実行
            minfo.Invoke(null, Invokeparam);
        }

        public object InvokeMethodResult(string instancetype, string method, object[] Invokeparam)
        {
            Type t = _assembly.GetType(instancetype);
            MethodInfo minfo = t.GetMethod(method, BindingFlags.Public | BindingFlags.Static);
            // メソッドの実行
            return minfo.Invoke(null, Invokeparam);
        }
    }
}
