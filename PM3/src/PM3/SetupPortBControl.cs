namespace PM3
{
    /// <summary>
    /// The port setup layout of SetupPortBT1Control, titled for port B.
    /// </summary>
    public class SetupPortBControl : SetupPortBT1Control
    {
        public SetupPortBControl()
        {
            this.labelTitle.Text = "Setup - Port B";
            this.Name = "SetupPortBControl";
        }
    }
}
