namespace CEACustomizedCtrls
{
    /// <summary>
    /// Mouse state of a TransparentButton, which picks its paint colors.
    /// </summary>
    public enum EnumImageButtonState
    {
        MouseDown,
        MouseEnter,
        MouseLeave
    }
}
