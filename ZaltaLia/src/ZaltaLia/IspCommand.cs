/*
 * ISP commands numbered 0 to 8; SelectMemoryAndPage, ClearMemory and Program are aliases that
 * share the values of SelectMemory, EraseMemory and ProgramMemory.
 */
namespace ZaltaLia
{
    public enum IspCommand
    {
        Unknown,
        OpenCanNode,
        SelectMemory,
        EraseMemory,
        BlankCheckMemory,
        InitProgramMemory,
        ProgramMemory,
        ReadMemory,
        StartApplication,
        SelectMemoryAndPage = SelectMemory,
        ClearMemory = EraseMemory,
        Program = ProgramMemory,
    }
}
