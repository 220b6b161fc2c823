/*
 * Holds a user's numeric ID and name, both publicly settable without validation.
 */
namespace Module
{
    public class User
    {
        public long ID { get; set; }

        public string UserName { get; set; }
    }
}
