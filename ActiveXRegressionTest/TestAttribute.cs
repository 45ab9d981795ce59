/*
 * Marks a method as a test so the runner can find it by reflection.
 */
using System;

namespace ActiveXRegressionTest
{
    [AttributeUsage(AttributeTargets.Method, 
                    Inherited = false, 
                    AllowMultiple = false)]
    public sealed class TestAttribute : Attribute
    {
        public TestAttribute()
        {
        }
    }
}
