namespace BookShelf.Web.Models
{
    using System.Data.Entity.Core.Objects;
    using BookShelf.Domain.Web.Models;

    // The unit of work over the book club's data: its sets, and Commit saves all their changes at once.
    public class BookShelfUOW
    {
        private readonly BookClubEntities _context = new BookClubEntities();

        public ObjectSet<Member> Members
        {
            get { return _context.Members; }
        }

        public void Commit()
        {
            _context.SaveChanges();
        }
    }
}
