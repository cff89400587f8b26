/*
 * Returns a fresh in-code list of two sessions, with ids "1" and "2". Each has one session time
 * that starts at midnight today with Length 2.
 */
using System;
using System.Collections.Generic;
using Microsoft.WindowsAzure.MobileServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Shared.Models;

namespace TELBEFEN.Data
{
    public class SessionsDemoServices
    {
       

        public List<Session> GetSessions()
        {
            // EndDateTime is left at its default and each SessionTime.Session link is unset. The
            // capacity checks therefore treat these slots as having no type, and Haystack needs
            // that link set before it is read.
            List<Session> list = new List<Session>()
            {
                new Session() {Title="Xamarin For Dummies",Description="An example of a basic Xamarin app demo.",Id="1"
                ,SessionTimes = new List<SessionTime>(){new SessionTime() { SessionId="1",Location="My Office",StartDateTime=DateTime.Today,Length=2 }}
                },
                 new Session() {Title="Xamarin For Dummies Part 2",Description="An example of a basic Xamarin app demo.",Id="2"
                ,SessionTimes = new List<SessionTime>(){new SessionTime() { SessionId="2",Location="Other Office Office",StartDateTime=DateTime.Today,Length=2 }}
                }
            };
            return list;
            
        }
    }
}
