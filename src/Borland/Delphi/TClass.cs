using System;

namespace Borland.Delphi
{
  /// <summary>
  /// The class-reference type. Every class has a descriptor deriving from it that names the class
  /// through FInstanceTypeHandle; FClassParent, where set, names the parent's descriptor.
  /// </summary>
  public class TClass
  {
    protected internal RuntimeTypeHandle FInstanceTypeHandle;

    protected internal TClass FClassParent;

    public TClass()
    {
    }
  }
}
