/*
 * Loads the NHibernate configuration, opens one session, binds it as the current session, then
 * prints every user's Uid and Uname, separated by a tab.
 */
using System;
using Com.Evvonor.BLL;
using Com.Evvonor.DAL;
using Com.Evvonor.Model;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Context;

ISessionFactory sessionFactory = new Configuration().Configure().BuildSessionFactory();
using (ISession session = sessionFactory.OpenSession())
{
    CurrentSessionContext.Bind(session);
    IB_User b_User = new B_User { D_User = new D_User { SessionFactory = sessionFactory } };
    foreach (User user in b_User.GetAllUsers())
    {
        Console.WriteLine(user.Uid + "\t" + user.Uname);
    }
}
