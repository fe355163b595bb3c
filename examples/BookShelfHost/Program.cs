/*
 * Reads a command from the arguments and calls UserRegistrationService or AuthenticationService
 * directly. Registration data is first checked with DataAnnotations. The exit code is 0 on
 * success, 1 for failed validation or a refused login, and 2 for an unknown command or a wrong
 * argument count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BookShelf.Web;

namespace BookShelfHost
{
    // Does the service host's part for BookShelf.Web's domain services, and no more:
    //   register <userName> <email> <friendlyName> <question> <answer> <password>
    //   users
    //   login <userName> <password>
    class Program
    {
        static int Main(string[] args)
        {
            var command = args.Length > 0 ? args[0] : "";
            // Register needs exactly six values after the command, and any other count falls
            // through to the usage message.
            if (command == "register" && args.Length == 7)
            {
                var user = new RegistrationData { UserName = args[1], Email = args[2], FriendlyName = args[3], Question = args[4], Answer = args[5] };
                var results = new List<ValidationResult>();
                // With true, every validation attribute is checked, not only Required, and any
                // failure prints each message and skips the service.
                if (!Validator.TryValidateObject(user, new ValidationContext(user, null, null), results, true))
                {
                    foreach (var result in results)
                        Console.WriteLine(result.ErrorMessage);
                    return 1;
                }
                // The last argument is the password, passed beside the RegistrationData and not
                // inside it.
                Console.WriteLine(new UserRegistrationService().CreateUser(user, args[6]));
                return 0;
            }
            if (command == "users" && args.Length == 1)
            {
                foreach (var user in new UserRegistrationService().GetUsers())
                    Console.WriteLine("{0} <{1}> {2}", user.UserName, user.Email, user.FriendlyName);
                return 0;
            }
            if (command == "login" && args.Length == 3)
            {
                var service = new AuthenticationService();
                var user = service.Login(args[1], args[2], false, null);
                Console.WriteLine(user == null ? "Login: refused" : "Login: " + Describe(user));
                // GetUser and Logout run on the same service object as Login, so they show its
                // signed-in user and then an anonymous one.
                Console.WriteLine("GetUser: " + Describe(service.GetUser()));
                Console.WriteLine("Logout: " + Describe(service.Logout()));
                return user == null ? 1 : 0;
            }
            Console.Error.WriteLine("usage: register <userName> <email> <friendlyName> <question> <answer> <password> | users | login <userName> <password>");
            return 2;
        }

        static string Describe(User user)
        {
            // An anonymous user has an empty name, as GetUser returns after Logout or a refused
            // login.
            return user.Name == "" ? "anonymous" : user.Name + ", friendly name " + user.FriendlyName;
        }
    }
}
