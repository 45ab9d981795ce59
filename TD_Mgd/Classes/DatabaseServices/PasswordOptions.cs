/*
 * Bit flags qualifying a password request; Default is 0 and means that no flag is set.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("OdDbHostAppServices::PasswordOptions")]
  [Flags()]
  public enum PasswordOptions
  {
    IsExternalReference = 2,
    UpperCase = 1,
    Default = 0,
  }
}
