/*
 * Checks UserBLL: a lookup returns the demo user and writes stage lines to the console in a fixed
 * order, and adding a user keeps its name but sets its ID to 10.
 */
using BLL;
using Module;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class UserBLLTests
    {
        [Fact]
        public async Task GetUserBll_ReturnsDemoUserAndLogsStagesInOrder()
        {
            StringWriter log = new StringWriter();
            // Captures console output so the stage order written during the lookup can be read
            // back.
            Console.SetOut(log);

            User user = await new UserBLL().GetUserBll(7);

            Assert.Equal(7, user.ID);
            Assert.Equal("demo_user", user.UserName);
            // Keeps only the text before each line's first colon.
            string[] stages = log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => line.Split(':')[0]).ToArray();
            Assert.Equal(new string[] { "BLL执行前", "DAL执行前", "ADDUser执行中", "DAL执行中", "User执行中", "DAL执行后", "BLL执行后" }, stages);
        }

        [Fact]
        public async Task AddUser_KeepsNameAndAssignsId10()
        {
            User user = new User() { ID = 3, UserName = "alice" };

            await new UserBLL().AddUser(user);

            Assert.Equal(10, user.ID);
            Assert.Equal("alice", user.UserName);
        }
    }
}
