/*
 * Defines a user model whose only data is a settable last name.
 */
namespace MyModels
{
    public class User
    {
        /// <summary>
        /// Stays null until set, since no initializer or constructor assigns it.
        /// </summary>
        public string LastName { get; set; }
    }
}
