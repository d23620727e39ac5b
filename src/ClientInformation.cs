namespace CyviLio
{
    /// <summary>
    /// One client account the signed-in user may see; the client combo and the job list show its
    /// Name.
    /// </summary>
    public class ClientInformation
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
