/*
 * Holds the REM615A relay type name as a compile-time constant.
 */
namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger
{
    public static class Dyn_TigerObject
    {
        public const string REM615AName = "REM615A";
    }
}
