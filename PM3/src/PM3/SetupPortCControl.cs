namespace PM3
{
    /// <summary>
    /// The port setup layout of SetupPortBT1Control, titled for port C.
    /// </summary>
    public class SetupPortCControl : SetupPortBT1Control
    {
        public SetupPortCControl()
        {
            this.labelTitle.Text = "Setup - Port C";
            this.Name = "SetupPortCControl";
        }
    }
}
