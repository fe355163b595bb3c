/*
 * Writes one member, a book in a new category, a checkout, a request and a book-of-the-day entry
 * in a single SaveChanges. It then prints each book with its related rows, and each book of the
 * day, from a second context that shares no objects with the first.
 */
using System;
using System.Linq;
using BookShelf.Domain.Web.Models;

namespace BookClubExample
{
    // Stores a small book club with BookClubEntities, then reads its books back in a new context.
    class Program
    {
        static void Main()
        {
            using (var context = new BookClubEntities())
            {
                var member = new Member { UserName = "anna", Email = "anna@example.org", FriendlyName = "Anna", Question = "First pet?", Answer = "Felix" };
                var book = new Book
                {
                    Category = new Category { CategoryName = "Novels" },
                    Member = member,
                    ASIN = "0141439513",
                    Title = "Pride and Prejudice",
                    Author = "Jane Austen",
                    Description = "A novel of manners.",
                    PublishDate = new DateTime(1813, 1, 28),
                    AddedDate = DateTime.Now
                };
                var checkout = new Checkout { Book = book, Member = member, CheckoutDate = DateTime.Now, Returned = false };
                // Only the request and the book of the day are added directly, and the book,
                // category, member and checkout join the context through their references.
                context.AddToRequests(new Request { Book = book, Member = member, Checkout = checkout, RequestDate = DateTime.Now });
                context.AddToBookOfDays(new BookOfDay { Day = DateTime.Today, Book = book });
                // The count is six entries here: member, category, book, checkout, request and
                // book of the day, as the tests also check.
                Console.WriteLine("saved {0} objects", context.SaveChanges());
            }

            using (var context = new BookClubEntities())
            {
                // ToList finishes reading the books before the loop touches their navigation
                // properties.
                foreach (var book in context.Books.ToList())
                    Console.WriteLine("{0} by {1}: category {2}, owner {3}, {4} checkout(s), {5} request(s)",
                        book.Title, book.Author, book.Category.CategoryName, book.Member.UserName, book.Checkouts.Count, book.Requests.Count);
                foreach (var day in context.BookOfDays.ToList())
                    Console.WriteLine("book of the day {0:d}: {1}", day.Day, day.Book.Title);
            }
        }
    }
}
