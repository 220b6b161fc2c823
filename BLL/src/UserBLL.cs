/*
 * Forwards user lookups and inserts to UserDAL, logging the current thread through LogFun before
 * and after awaiting each data call.
 */
using CommonFun;
using DAL;
using Module;
using System;
using System.Threading.Tasks;

namespace BLL
{
    public class UserBLL
    {
        public async Task<User> GetUserBll(long ID)
        {
            // Runs synchronously before the first await, so the caller's thread is blocked for
            // five seconds before it gets the task back.
            System.Threading.Thread.Sleep(5000);
            LogFun lg = new LogFun();
            lg.ShowThread("BLL执行前");
            UserDAL dal = new UserDAL();
            Task<User> t = dal.GetUser(ID);
            await t;
            lg.ShowThread("BLL执行后");
            // The task has already finished at this point, so Result returns at once.
            return t.Result;
        }

        public async Task AddUser(User p_User)
        {
            LogFun lg = new LogFun();
            lg.ShowThread("BLL执行前");
            UserDAL dal = new UserDAL();
            Task t = dal.AddUser(p_User);
            await t;
            lg.ShowThread("BLL执行后");
        }
    }
}
