namespace PM3
{
    /// <summary>
    /// The port setup layout of SetupPortBT1Control, titled for port A.
    /// </summary>
    public class SetupPortAControl : SetupPortBT1Control
    {
        public SetupPortAControl()
        {
            this.labelTitle.Text = "Setup - Port A";
            this.Name = "SetupPortAControl";
        }
    }
}
