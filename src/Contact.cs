namespace CyviLio
{
    /// <summary>
    /// A job's contact as sent by the service; the client reads none of its members.
    /// </summary>
    public class Contact
    {
    }
}
