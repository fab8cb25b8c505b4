namespace PM3
{
    /// <summary>
    /// The port setup layout of SetupPortBT1Control, titled for port U.
    /// </summary>
    public class SetupPortUControl : SetupPortBT1Control
    {
        public SetupPortUControl()
        {
            this.labelTitle.Text = "Setup - Port U";
            this.Name = "SetupPortUControl";
        }
    }
}
