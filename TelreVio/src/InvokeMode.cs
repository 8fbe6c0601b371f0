/*
 * Two invocation modes; Common is zero, so default-initialized values are Common.
 */
namespace TelreVio
{
    public enum InvokeMode
    {
        Common = 0,
        IPC = 1
    }
}
