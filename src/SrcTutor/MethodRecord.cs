/*
 * Mutable description of one method. It holds Flags2 flags, ParameterRecord and LocalRecord
 * arrays, MaxStack, CodeSize, names, a signature, and links to a TypeRecord and a
 * System.Reflection MethodBase. All data sits in public or internal fields. The Is* properties are
 * views over Flags and keep nothing of their own: each getter tests one Flags2 member, and each
 * setter adds or removes only that member's bits.
 */
using System.Reflection;


internal sealed class MethodRecord : MemberRecordBase {
  #region Variablen
  /// <summary>
  /// Callers can change this public field directly, and the Is* properties read it fresh on every
  /// call.
  /// </summary>
  public Flags2 Flags;

  public ParameterRecord[] Parameters;

  public LocalRecord[] Locals;

  public int MaxStack;

  public long CodeSize;

  public object TargetObject;

  public object SignatureObject;

  public string SimpleName;
  public bool InitLocals;
  public bool HasVarArgs;
  public string FullSignature;
  internal TypeRecord TypeRecord;
  internal MethodBase TargetMethod;
  #endregion Variablen

  #region Properties
  public bool IsVirtual {
    get {
      // True only when every bit of Flags2.Virtual is present, so Flags holding Virtual together
      // with Final still reads true.
      return (Flags & Flags2.Virtual) == Flags2.Virtual;
    }

    set {
      if (value) {
        Flags |= Flags2.Virtual;
      }
      else {
        // Clearing masks out only Virtual's bits, so any bits outside that member are kept.
        Flags &= ~Flags2.Virtual;
      }
    }
  }

  public bool IsFinal {
    get {
      return (Flags & Flags2.Final) == Flags2.Final;
    }

    set {
      if (value) {
        Flags |= Flags2.Final;
      }
      else {
        Flags &= ~Flags2.Final;
      }
    }
  }

  public bool IsPrivate {
    get {
      return (Flags & Flags2.Private) == Flags2.Private;
    }

    set {
      if (value) {
        Flags |= Flags2.Private;
      }
      else {
        Flags &= ~Flags2.Private;
      }
    }
  }

  public bool IsHideBySig {
    get {
      return (Flags & Flags2.HideBySig) == Flags2.HideBySig;
    }

    set {
      if (value) {
        Flags |= Flags2.HideBySig;
      }
      else {
        Flags &= ~Flags2.HideBySig;
      }
    }
  }

  public bool IsSealed {
    get {
      return (Flags & Flags2.Sealed) == Flags2.Sealed;
    }

    set {
      if (value) {
        Flags |= Flags2.Sealed;
      }
      else {
        Flags &= ~Flags2.Sealed;
      }
    }
  }

  public bool IsNewSlot {
    get {
      return (Flags & Flags2.NewSlot) == Flags2.NewSlot;
    }

    set {
      if (value) {
        Flags |= Flags2.NewSlot;
      }
      else {
        Flags &= ~Flags2.NewSlot;
      }
    }
  }
  #endregion Properties

  #region Konstruktoren
  public MethodRecord(string name) : base(name) {
    // A new record starts with MaxStack 8. Every other field keeps its language default: null
    // arrays and strings, zero sizes, false flags and a zero Flags.
    MaxStack = 8;
  }
  #endregion Konstruktoren
}
