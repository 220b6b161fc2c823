using System;
using System.Threading.Tasks;
using CommonFun;
using Module;

namespace DAL
{
    public class UserDAL
    {
        public async Task<User> GetUser(Int64 p_UserID)
        {
            // Blocks the calling thread for 5000 ms before any logging or task work starts.
            System.Threading.Thread.Sleep(5000);
            LogFun lg = new LogFun();
            lg.ShowThread("DAL执行前");

            Task<User> ta = Task.Factory.StartNew(() =>
               {
                  return this.Add(new User() { ID = p_UserID, UserName = "demo_user" });
               });
            // The added user from this task is discarded; only the later BuildUser result is
            // returned.
            await ta;
            lg.ShowThread("DAL执行中");

            // The returned user comes from this second task and keeps the caller's ID, so
            // GetUser(7) returns ID 7 even though the added user got ID 10.
            Task<User> t = Task<User>.Factory.StartNew(() => 
            {
                return this.BuildUser(p_UserID);
            });
            await t;
            lg.ShowThread("DAL执行后");
            // The await above has already completed t, so Result does not block here.
            return t.Result;
        }

        public async Task AddUser(User p_User)
        {
            LogFun lg = new LogFun();
            lg.ShowThread("DAL执行前");
            // Add changes p_User in place, so the caller's object has ID 10 after awaiting.
            Task<User> t = Task.Factory.StartNew(() =>
               {
                   return this.Add(p_User);
               });
            await t;
            lg.ShowThread("DAL执行后");
        }


        public User Add(User p_User)
        {
            LogFun LG = new LogFun();
            LG.ShowThread("ADDUser执行中");

            // Replaces any incoming ID with 10 and returns the same instance it received.
            p_User.ID = 10;
            return p_User;
        }
        public User BuildUser(Int64 id)
        {
            LogFun LG = new LogFun();
            LG.ShowThread("User执行中");
            // Unlike Add, keeps the given id unchanged.
            return new User { ID = id, UserName = "demo_user" };
        }
    }
}
