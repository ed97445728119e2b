/*
 * Builds delegate types and delegate-producing wrapper objects at run time inside one private,
 * run-only dynamic assembly that each factory instance creates in its constructor. GetDelegateType
 * turns a builder's return and parameter types into a signature string. It reuses a delegate type
 * already made for that string, or emits a new MulticastDelegate subclass and caches it in the
 * shared table. CreateClosure emits a one-off class holding a DynamicMethod and a delegate type,
 * whose single method binds the dynamic method to a target object and returns the delegate. Both
 * rely on the module builder set up by the constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Reflection.Emit;

/// <summary>
/// Each instance owns its own assembly and its own table, so delegate types cached by one instance
/// are not seen by another.
/// </summary>
internal sealed class DynamicDelegateFactory
{
    #region Fields

    /// <summary>
    /// 模塊創建器。
    /// </summary>
    private ModuleBuilder moduleBuilder;

    /// <summary>
    /// 表，用于選擇類型建造器。
    /// </summary>
    private Hashtable delegateTypes;

    /// <summary>
    /// 模塊。
    /// </summary>
    public Module DynamicModule;

    #endregion

    #region Constructors

    /// <summary>
    /// 創建動態方法創建助手實例。
    /// </summary>
    public DynamicDelegateFactory()
    {
        // The GUID string names both the assembly and its module, so several factories in one
        // process get distinct names.
        String name;

        AssemblyName an;

        Type[] ts;

        MethodInfo mi;

        // DynamicModule is taken as the first module of the new assembly, which holds the module
        // defined from the same name.
        Module[] ms;

        Guid g;

        //創建表。
        this.delegateTypes = new Hashtable();

        //創建全局唯一標識。
        g = Guid.NewGuid();

        //創建簡單名稱。
        name = g.ToString();

        //創建組件名稱。
        an = new AssemblyName(name);

        //設定組件版本。
        an.Version = new Version(1, 0, 0, 0);

        //初始化方法參數。
        ts = new Type[]
        {
            typeof(AssemblyName),

            typeof(AssemblyBuilderAccess),
        };

        //選擇方法。
        mi = typeof(AssemblyBuilder).GetMethod("DefineDynamicAssembly", ts);

        // The static AssemblyBuilder.DefineDynamicAssembly is looked up first; where that overload
        // does not exist, the AppDomain instance method with the same parameters is used, so one
        // Invoke call serves both.
        if (mi == null)
        {
            //選擇方法。
            mi = typeof(AppDomain).GetMethod("DefineDynamicAssembly", ts);
        }

        // AppDomain.CurrentDomain is the target needed by the AppDomain method; reflection ignores
        // the target when the static method is invoked. Run access lets the assembly execute but
        // not be saved.
        AssemblyBuilder ab;

        //創建動態組件。
        ab = (AssemblyBuilder)mi.Invoke

        //當前應用程序域。
        (
            AppDomain.CurrentDomain,

            //方法參數。
            new Object[]
            {
                //組件名稱。
                an,

                //訪問模式。
                AssemblyBuilderAccess.Run,
            }
        );

        //創建動態模塊。
        this.moduleBuilder = ab.DefineDynamicModule(name);

        //列出所有模塊。
        ms = this.moduleBuilder.Assembly.GetModules();

        //緩存第一個模塊。
        this.DynamicModule = ms[0];
    }

    #endregion

    #region Methods

    /// <summary>
    /// 通過鍵選擇委托類型。
    /// 若該類型不存在，則創建一個新類型。
    /// </summary>
    internal Type GetDelegateType(DelegateCacheKey key, DynamicMethodBuilder builder)
    {
        Type t;

        // The signature is computed once and written back into the key, so later calls with that
        // key skip BuildTypeName; a key that already has a Signature is used as is, whatever
        // builder is passed.
        if (key.Signature == null)
        {
            //創建簡單名稱。
            key.Signature = BuildTypeName(builder.ReturnType, builder.ParameterTypes);
        }

        //選擇類型建造器。
        t = (Type)this.delegateTypes[key.Signature];

        // On a hit the cached type is returned, so builders with the same return and parameter
        // types share one delegate type.
        if (t != null) return t;

        //創建類型。
        t = CreateDelegateType(key.Signature, builder.ReturnType, builder.ParameterTypes);

        //將類型緩存起來。
        this.delegateTypes[key.Signature] = t;

        return t;
    }

    /// <summary>
    /// 創建新的代理實例。
    /// </summary>
    internal object CreateClosure(DynamicMethod method, Type delegateType)
    {
        // Every call defines and bakes a new type; unlike GetDelegateType nothing here is cached.
        TypeBuilder t;

        FieldBuilder f;

        // The two private field names are the first and second four-character groups of the GUID
        // string, e.g. 'a1b2c3d4-...' gives 'a1b2' and 'c3d4'.
        FieldBuilder p;

        ConstructorInfo ci;

        // The emitted constructor calls Object's constructor, then stores argument one in the
        // method field and argument two in the type field; the Activator call below must pass
        // arguments in that order.
        ILGenerator i;

        // mi is DynamicMethod.CreateDelegate(Type, Object); the emitted method loads both fields
        // and its own object argument and calls it, so calling the generated method with a target
        // returns a delegate of the stored type bound to that target.
        MethodInfo mi;

        Guid g;

        //創建全局唯一標識。
        g = Guid.NewGuid();

        //創建簡單名稱。
        String name = g.ToString();

        //動態方法類型。
        Type t0 = typeof(DynamicMethod);

        //類型的類型。
        Type t1 = typeof(Type);

        //定義動態類型。
        t = this.moduleBuilder.DefineType
        (
            name,

            TypeAttributes.Public |

            TypeAttributes.Sealed |

            TypeAttributes.AutoClass,

            typeof(Object)
        );

        //定義存放方法的字段。
        f = t.DefineField
        (
            name.Substring(0, 4),

            t0,

            FieldAttributes.Private
        );

        //定義存放代理類型的字段。
        p = t.DefineField
        (
            name.Substring(4, 4),

            t1,

            FieldAttributes.Private
        );

        //初始化方法參數。
        Type[] ts = new Type[]
        {
            t0,

            t1,
        };

        //定義構造函數。
        ConstructorBuilder cb = t.DefineConstructor
        (
            //訪問限定。
            MethodAttributes.Public |

            MethodAttributes.HideBySig,

            //調用約定。
            CallingConventions.Standard,

            //方法參數。
            ts
        );

        //選擇對象類的構造函數。
        ci = typeof(Object).GetConstructor

        (
            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,

            null,

            new Type[0],

            null
        );

        //取得構造函數的代碼生成器。
        i = cb.GetILGenerator();

        //將本身的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_0);

        //調用對象類的構造函數。
        i.Emit(OpCodes.Call, ci);

        //將本身的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_0);

        //將方法的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_1);

        //在對象上存儲值到指定字段。
        i.Emit(OpCodes.Stfld, f);

        //將本身的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_0);

        //將類型的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_2);

        //在對象上存儲值到指定字段。
        i.Emit(OpCodes.Stfld, p);

        //从方法当前位置返回。
        i.Emit(OpCodes.Ret);

        //初始化方法參數。
        ts = new Type[]
        {
            typeof(Object)
        };

        //定義動態方法。
        MethodBuilder mb = t.DefineMethod
        (
            //方法名稱。
            method.Name,

            //訪問限定。
            MethodAttributes.Public |

            MethodAttributes.HideBySig,

            //返回類型。
            typeof(Delegate),

            //方法參數。
            ts
        );

        //選擇方法。
        mi = typeof(DynamicMethod).GetMethod

        (
            "CreateDelegate",

            BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,

            null,

            new Type[]
            {
                typeof(Type),

                typeof(Object)
            },

            null
        );

        //取得方法的代碼生成器。
        i = mb.GetILGenerator();

        //將本身的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_0);

        //在對象上加載指定字段的值。
        i.Emit(OpCodes.Ldfld, f);

        //將本身的引用壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_0);

        //在對象上加載指定字段的值。
        i.Emit(OpCodes.Ldfld, p);

        //將目標對象壓入計算堆棧。
        i.Emit(OpCodes.Ldarg_1);

        //已成員方法的方式調用方法。
        i.Emit(OpCodes.Callvirt, mi);

        //从方法当前位置返回。
        i.Emit(OpCodes.Ret);

        // CreateType bakes the type before it is instantiated; the instance is returned as Object
        // because its type exists only at run time.
        Object obj;

        //創建動態類型的實例。
        obj = Activator.CreateInstance

        (
            t.CreateType(),

            new Object[]
            {
                method,

                delegateType,
            }
        );

        return obj;
    }

    /// <summary>
    /// 創建委托類型。
    /// </summary>
    private Type CreateDelegateType(String name, Type c, Type[] ts)
    {
        // Defines a sealed MulticastDelegate subclass, named by the signature string, with the
        // (Object, IntPtr) constructor and virtual Invoke that delegate types need. CodeTypeMask
        // has the same value as Runtime, so the runtime supplies both bodies and no IL is emitted;
        // VtableLayoutMask has the same value as NewSlot.
        TypeBuilder t;

        //定義動態類型建造器。
        t = this.moduleBuilder.DefineType

        //簡單名稱。
        (
            name,

            //訪問限定。
            TypeAttributes.Public |

            //訪問限定。
            TypeAttributes.Sealed |

            //訪問限定。
            TypeAttributes.AutoClass,

            //基類。
            typeof(MulticastDelegate)
        );

        //定義構造函數。
        t.DefineConstructor

        (
            MethodAttributes.Public |

            MethodAttributes.HideBySig |

            MethodAttributes.RTSpecialName,

            CallingConventions.Standard,

            new Type[]
            {
                //類型1。
                typeof(Object),

                //類型2。
                typeof(IntPtr),
            }
        ).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

        //定義動態方法。
        t.DefineMethod

        (
            //方法名稱。
            "Invoke",

            //訪問限定。
            MethodAttributes.Public |

            MethodAttributes.Virtual |

            MethodAttributes.HideBySig |

            MethodAttributes.VtableLayoutMask,

            //返回類型。
            c,

            //方法參數。
            ts

        ).SetImplementationFlags(MethodImplAttributes.CodeTypeMask);

        //創建動態類。
        return t.CreateType();
    }

    /// <summary>
    /// 獲取類型名稱。
    /// </summary>
    private static String BuildTypeName(Type t, Type[] ts)
    {
        StringBuilder sb;

        Type p;

        // With no parameters the string ends at '@', e.g. 'System.Int32@', or is just '@' when the
        // return type is null.
        if (ts.Length == 0)
        {
            //檢查返回類型雛形。
            if (t == null) return "@";

            return t.FullName + "@";
        }

        //創建字符串生成器。
        sb = new StringBuilder();

        //添加類型。
        if (t != null) sb.Append(t.FullName);

        //添加分隔符。
        sb.Append("@");

        //獲取參數類型。
        foreach (Type s in ts)
        {
            p = s;

            //添加參數類型。
            sb.Append(p.FullName);
        }

        // GetDelegateType also passes this string to CreateDelegateType as the new type's name in
        // the module.
        return sb.ToString();
    }

    #endregion
}
