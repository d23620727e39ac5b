namespace CyviLio
{
    /// <summary>
    /// The signed-in user's contact details as sent by the service; the client reads none of its
    /// members.
    /// </summary>
    public class ContactInfo
    {
    }
}
