/*
 * Bit flags for security steps; the values 1, 2, 16 and 32 leave gaps.
 */
using System;

namespace Teigha.DatabaseServices
{
  [Flags()]
  public enum SecurityActions
  {
    EncryptData = 1,
    AddTimeStamp = 32,
    SignData = 16,
    EncryptProperties = 2,
  }
}
