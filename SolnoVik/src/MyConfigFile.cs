namespace SolnoVik.MyConfigFile
{
    // Nothing here is used; a referenced assembly only exposes a namespace that holds a public type,
    // and FrmAILine imports this one.
    public static class CMyConfigFile
    {
    }
}
