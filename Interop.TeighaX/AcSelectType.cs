/*
 * Enum of two table selection modes, with window as 1 and crossing as 2.
 */
namespace TeighaX
{
    using System.Runtime.InteropServices;

    [Guid("451AFC51-47E1-4AF8-8FE8-7DD73C92D25A")]
    public enum AcSelectType
    {
        acTableSelectCrossing = 2,
        acTableSelectWindow = 1
    }
}
