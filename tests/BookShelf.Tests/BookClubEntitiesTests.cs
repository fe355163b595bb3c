/*
 * Checks BookClubEntities end to end on a database created anew before each test. The tests save a
 * linked graph and read it back through navigation, run filtered, joined, sorted and limited
 * queries, and apply an update and a delete. They also confirm that a query node the SQL
 * generation does not handle fails with its kind as the message.
 */
using System;
using System.Data.Entity.Core;
using System.Linq;
using BookShelf.Domain.Web.Models;
using Xunit;

namespace BookShelf.Tests
{
    public class BookClubEntitiesTests
    {
        public BookClubEntitiesTests()
        {
            // xUnit builds a new instance for every test, so this runs before each one.
            Database.Create();
        }

        static Book NewBook(string title, string category, Member member)
        {
            return new Book { Title = title, Category = new Category { CategoryName = category }, Member = member, ASIN = "0141439513", Author = "Jane Austen", Description = "A novel.", PublishDate = new DateTime(1815, 12, 23), AddedDate = DateTime.Now };
        }

        [Fact]
        public void SavedClubReadsBackThroughNavigationInANewContext()
        {
            using (var context = new BookClubEntities())
            {
                var member = new Member { UserName = "anna", Email = "anna@example.org", Question = "Pet?", Answer = "Felix" };
                var book = NewBook("Emma", "Novels", member);
                var checkout = new Checkout { Book = book, Member = member, CheckoutDate = DateTime.Now };
                context.AddToRequests(new Request { Book = book, Member = member, Checkout = checkout, RequestDate = DateTime.Now });
                context.AddToBookOfDays(new BookOfDay { Day = new DateTime(2026, 12, 13), Book = book });
                // Six entities are inserted: member, category, book, checkout, request and book of
                // the day.
                Assert.Equal(6, context.SaveChanges());
                // The member's key is generated by the store and read back after the insert, and
                // the book's foreign key takes the same value.
                Assert.NotEqual(0, member.MemberID);
                Assert.Equal(member.MemberID, book.MemberID);
            }
            using (var context = new BookClubEntities())
            {
                var book = context.BookOfDays.Single().Book;
                Assert.Equal("Emma", book.Title);
                Assert.Equal(new DateTime(1815, 12, 23), book.PublishDate);
                Assert.Equal("Novels", book.Category.CategoryName);
                Assert.Equal("anna", book.Member.UserName);
                // Assert.Same holds because one context returns a single object per key, so the
                // checkout reached by both paths is the same instance.
                Assert.Same(book.Checkouts.Single(), book.Requests.Single().Checkout);
                Assert.Null(book.Checkouts.Single().Notes);
            }
        }

        [Fact]
        public void QueriesJoinFilterSortLimitUpdateAndDelete()
        {
            using (var context = new BookClubEntities())
            {
                var member = new Member { UserName = "anna", Email = "anna@example.org", Question = "Pet?", Answer = "Felix" };
                context.AddToBooks(NewBook("Persuasion", "Novels", member));
                context.AddToBooks(NewBook("Emma", "Novels", member));
                context.AddToBooks(NewBook("Letters", "Letters", member));
                context.SaveChanges();
            }
            using (var context = new BookClubEntities())
            {
                var category = "Novels";
                // Category is a captured variable and so reaches the query as a parameter
                // reference, while "anna" is a constant. The two navigations make the query join
                // three tables.
                var novels = context.Books.Where(b => b.Category.CategoryName == category && b.Member.UserName == "anna").OrderBy(b => b.Title).ToList();
                Assert.Equal(new[] { "Emma", "Persuasion" }, novels.Select(b => b.Title));
                // Single with a predicate puts a filter over the limited, sorted input, so the
                // filter must go in a subquery. The descending sort takes Persuasion, which passes
                // the filter.
                Assert.Equal("Persuasion", context.Books.OrderByDescending(b => b.Title).Take(1).Single(b => b.Title != "Letters").Title);
                // Both sides of the OR are false for anna, whose FriendlyName was never set, so no
                // member matches and the query covers Or, Not and IsNull.
                Assert.Null(context.Members.FirstOrDefault(m => m.UserName == "bob" || !(m.FriendlyName == null)));
                novels[0].Title = "Emma, a Novel";
                context.DeleteObject(novels[1]);
                context.SaveChanges();
            }
            using (var context = new BookClubEntities())
                Assert.Equal(new[] { "Emma, a Novel", "Letters" }, context.Books.OrderBy(b => b.Title).Select(b => b.Title).ToList());
        }

        [Fact]
        public void UnhandledQueryNodeThrowsNamingItsKind()
        {
            using (var context = new BookClubEntities())
            {
                // Count produces a GroupBy node, which the generator rejects, and EF wraps that
                // NotSupportedException in EntityCommandCompilationException.
                var error = Assert.Throws<EntityCommandCompilationException>(() => context.Books.Count());
                Assert.IsType<NotSupportedException>(error.InnerException);
                Assert.Equal("GroupBy", error.InnerException.Message);
            }
        }
    }
}
