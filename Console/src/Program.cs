/*
 * Prints the user fetched for the ID in the first argument, then adds a user with that ID and the
 * second argument as name, and prints that user.
 */
using BLL;
using CommonFun;
using Module;
using System.Threading.Tasks;

namespace Console
{
    public class Program
    {
        public static async Task Main(string[] args)
        {
            LogFun.st.Start();
            // Two arguments are required, and a non-numeric first argument makes Parse throw.
            long id = long.Parse(args[0]);
            UserBLL bll = new UserBLL();
            User user = await bll.GetUserBll(id);
            System.Console.WriteLine(string.Format("{0} {1}", user.ID, user.UserName));

            User newUser = new User() { ID = id, UserName = args[1] };
            await bll.AddUser(newUser);
            System.Console.WriteLine(string.Format("{0} {1}", newUser.ID, newUser.UserName));
        }
    }
}
