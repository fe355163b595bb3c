using System;
using System.ComponentModel;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("BookClubModel", "FK_BookOfDay_Books", "Books", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Book), "BookOfDay", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.BookOfDay), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Books_Categories", "Categories", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Category), "Books", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Book), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Books_Members", "Members", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Member), "Books", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Book), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Checkouts_Books", "Books", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Book), "Checkouts", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Checkout), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Checkouts_Members", "Members", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Member), "Checkouts", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Checkout), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Requests_Books", "Books", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Book), "Requests", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Request), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Requests_Checkouts", "Checkouts", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Checkout), "Requests", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Request), true)]
[assembly: EdmRelationshipAttribute("BookClubModel", "FK_Requests_Members", "Members", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.One, typeof(BookShelf.Domain.Web.Models.Member), "Requests", System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(BookShelf.Domain.Web.Models.Request), true)]

#endregion
namespace BookShelf.Domain.Web.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class BookClubEntities : ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new BookClubEntities object using the connection string found in the 'BookClubEntities' section of the application configuration file.
        /// </summary>
        public BookClubEntities() : base("name=BookClubEntities", "BookClubEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BookClubEntities object.
        /// </summary>
        public BookClubEntities(string connectionString) : base(connectionString, "BookClubEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new BookClubEntities object.
        /// </summary>
        public BookClubEntities(EntityConnection connection) : base(connection, "BookClubEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
        #endregion
        #region ObjectSet Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<BookOfDay> BookOfDays
        {
            get
            {
                if ((_BookOfDays == null))
                {
                    _BookOfDays = base.CreateObjectSet<BookOfDay>("BookOfDays");
                }
                return _BookOfDays;
            }
        }
        private ObjectSet<BookOfDay> _BookOfDays;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Book> Books
        {
            get
            {
                if ((_Books == null))
                {
                    _Books = base.CreateObjectSet<Book>("Books");
                }
                return _Books;
            }
        }
        private ObjectSet<Book> _Books;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Category> Categories
        {
            get
            {
                if ((_Categories == null))
                {
                    _Categories = base.CreateObjectSet<Category>("Categories");
                }
                return _Categories;
            }
        }
        private ObjectSet<Category> _Categories;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Checkout> Checkouts
        {
            get
            {
                if ((_Checkouts == null))
                {
                    _Checkouts = base.CreateObjectSet<Checkout>("Checkouts");
                }
                return _Checkouts;
            }
        }
        private ObjectSet<Checkout> _Checkouts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Member> Members
        {
            get
            {
                if ((_Members == null))
                {
                    _Members = base.CreateObjectSet<Member>("Members");
                }
                return _Members;
            }
        }
        private ObjectSet<Member> _Members;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Request> Requests
        {
            get
            {
                if ((_Requests == null))
                {
                    _Requests = base.CreateObjectSet<Request>("Requests");
                }
                return _Requests;
            }
        }
        private ObjectSet<Request> _Requests;
        #endregion
        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the BookOfDays EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBookOfDays(BookOfDay bookOfDay)
        {
            base.AddObject("BookOfDays", bookOfDay);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Books EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToBooks(Book book)
        {
            base.AddObject("Books", book);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Categories EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCategories(Category category)
        {
            base.AddObject("Categories", category);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Checkouts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCheckouts(Checkout checkout)
        {
            base.AddObject("Checkouts", checkout);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Members EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMembers(Member member)
        {
            base.AddObject("Members", member);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Requests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequests(Request request)
        {
            base.AddObject("Requests", request);
        }

        #endregion
    }
    

    #endregion
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BookClubModel", Name="Book")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Book : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Book object.
        /// </summary>
        /// <param name="bookID">Initial value of the BookID property.</param>
        /// <param name="categoryID">Initial value of the CategoryID property.</param>
        /// <param name="memberID">Initial value of the MemberID property.</param>
        /// <param name="aSIN">Initial value of the ASIN property.</param>
        /// <param name="title">Initial value of the Title property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        /// <param name="publishDate">Initial value of the PublishDate property.</param>
        /// <param name="addedDate">Initial value of the AddedDate property.</param>
        public static Book CreateBook(global::System.Int32 bookID, global::System.Int32 categoryID, global::System.Int32 memberID, global::System.String aSIN, global::System.String title, global::System.String author, global::System.String description, global::System.DateTime publishDate, global::System.DateTime addedDate)
        {
            Book book = new Book();
            book.BookID = bookID;
            book.CategoryID = categoryID;
            book.MemberID = memberID;
            book.ASIN = aSIN;
            book.Title = title;
            book.Author = author;
            book.Description = description;
            book.PublishDate = publishDate;
            book.AddedDate = addedDate;
            return book;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BookID
        {
            get
            {
                return _BookID;
            }
            set
            {
                if (_BookID != value)
                {
                    ReportPropertyChanging("BookID");
                    _BookID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("BookID");
                }
            }
        }
        private global::System.Int32 _BookID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                ReportPropertyChanging("CategoryID");
                _CategoryID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CategoryID");
            }
        }
        private global::System.Int32 _CategoryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                ReportPropertyChanging("MemberID");
                _MemberID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemberID");
            }
        }
        private global::System.Int32 _MemberID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ASIN
        {
            get
            {
                return _ASIN;
            }
            set
            {
                ReportPropertyChanging("ASIN");
                _ASIN = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ASIN");
            }
        }
        private global::System.String _ASIN;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Title
        {
            get
            {
                return _Title;
            }
            set
            {
                ReportPropertyChanging("Title");
                _Title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Title");
            }
        }
        private global::System.String _Title;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Author
        {
            get
            {
                return _Author;
            }
            set
            {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.String _Author;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                ReportPropertyChanging("Description");
                _Description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PublishDate
        {
            get
            {
                return _PublishDate;
            }
            set
            {
                ReportPropertyChanging("PublishDate");
                _PublishDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PublishDate");
            }
        }
        private global::System.DateTime _PublishDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime AddedDate
        {
            get
            {
                return _AddedDate;
            }
            set
            {
                ReportPropertyChanging("AddedDate");
                _AddedDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AddedDate");
            }
        }
        private global::System.DateTime _AddedDate;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_BookOfDay_Books", "BookOfDay")]
        public EntityCollection<BookOfDay> BookOfDays
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BookOfDay>("BookClubModel.FK_BookOfDay_Books", "BookOfDay");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BookOfDay>("BookClubModel.FK_BookOfDay_Books", "BookOfDay", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Books_Categories", "Categories")]
        public Category Category
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("BookClubModel.FK_Books_Categories", "Categories").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("BookClubModel.FK_Books_Categories", "Categories").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Category> CategoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Category>("BookClubModel.FK_Books_Categories", "Categories");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Category>("BookClubModel.FK_Books_Categories", "Categories", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Books_Members", "Members")]
        public Member Member
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Books_Members", "Members").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Books_Members", "Members").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Member> MemberReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Books_Members", "Members");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Member>("BookClubModel.FK_Books_Members", "Members", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Checkouts_Books", "Checkouts")]
        public EntityCollection<Checkout> Checkouts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Checkout>("BookClubModel.FK_Checkouts_Books", "Checkouts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Checkout>("BookClubModel.FK_Checkouts_Books", "Checkouts", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Requests_Books", "Requests")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("BookClubModel.FK_Requests_Books", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("BookClubModel.FK_Requests_Books", "Requests", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BookClubModel", Name="BookOfDay")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BookOfDay : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BookOfDay object.
        /// </summary>
        /// <param name="day">Initial value of the Day property.</param>
        /// <param name="bookID">Initial value of the BookID property.</param>
        public static BookOfDay CreateBookOfDay(global::System.DateTime day, global::System.Int32 bookID)
        {
            BookOfDay bookOfDay = new BookOfDay();
            bookOfDay.Day = day;
            bookOfDay.BookID = bookID;
            return bookOfDay;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Day
        {
            get
            {
                return _Day;
            }
            set
            {
                if (_Day != value)
                {
                    ReportPropertyChanging("Day");
                    _Day = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Day");
                }
            }
        }
        private global::System.DateTime _Day;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BookID
        {
            get
            {
                return _BookID;
            }
            set
            {
                ReportPropertyChanging("BookID");
                _BookID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookID");
            }
        }
        private global::System.Int32 _BookID;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_BookOfDay_Books", "Books")]
        public Book Book
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_BookOfDay_Books", "Books").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_BookOfDay_Books", "Books").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Book> BookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_BookOfDay_Books", "Books");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("BookClubModel.FK_BookOfDay_Books", "Books", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BookClubModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Category : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="categoryID">Initial value of the CategoryID property.</param>
        /// <param name="categoryName">Initial value of the CategoryName property.</param>
        public static Category CreateCategory(global::System.Int32 categoryID, global::System.String categoryName)
        {
            Category category = new Category();
            category.CategoryID = categoryID;
            category.CategoryName = categoryName;
            return category;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CategoryID
        {
            get
            {
                return _CategoryID;
            }
            set
            {
                if (_CategoryID != value)
                {
                    ReportPropertyChanging("CategoryID");
                    _CategoryID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CategoryID");
                }
            }
        }
        private global::System.Int32 _CategoryID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CategoryName
        {
            get
            {
                return _CategoryName;
            }
            set
            {
                ReportPropertyChanging("CategoryName");
                _CategoryName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CategoryName");
            }
        }
        private global::System.String _CategoryName;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Books_Categories", "Books")]
        public EntityCollection<Book> Books
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Book>("BookClubModel.FK_Books_Categories", "Books");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Book>("BookClubModel.FK_Books_Categories", "Books", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BookClubModel", Name="Checkout")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Checkout : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Checkout object.
        /// </summary>
        /// <param name="checkoutID">Initial value of the CheckoutID property.</param>
        /// <param name="bookID">Initial value of the BookID property.</param>
        /// <param name="memberID">Initial value of the MemberID property.</param>
        /// <param name="checkoutDate">Initial value of the CheckoutDate property.</param>
        /// <param name="returned">Initial value of the Returned property.</param>
        public static Checkout CreateCheckout(global::System.Int32 checkoutID, global::System.Int32 bookID, global::System.Int32 memberID, global::System.DateTime checkoutDate, global::System.Boolean returned)
        {
            Checkout checkout = new Checkout();
            checkout.CheckoutID = checkoutID;
            checkout.BookID = bookID;
            checkout.MemberID = memberID;
            checkout.CheckoutDate = checkoutDate;
            checkout.Returned = returned;
            return checkout;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CheckoutID
        {
            get
            {
                return _CheckoutID;
            }
            set
            {
                if (_CheckoutID != value)
                {
                    ReportPropertyChanging("CheckoutID");
                    _CheckoutID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("CheckoutID");
                }
            }
        }
        private global::System.Int32 _CheckoutID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 BookID
        {
            get
            {
                return _BookID;
            }
            set
            {
                ReportPropertyChanging("BookID");
                _BookID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("BookID");
            }
        }
        private global::System.Int32 _BookID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                ReportPropertyChanging("MemberID");
                _MemberID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MemberID");
            }
        }
        private global::System.Int32 _MemberID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CheckoutDate
        {
            get
            {
                return _CheckoutDate;
            }
            set
            {
                ReportPropertyChanging("CheckoutDate");
                _CheckoutDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CheckoutDate");
            }
        }
        private global::System.DateTime _CheckoutDate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Returned
        {
            get
            {
                return _Returned;
            }
            set
            {
                ReportPropertyChanging("Returned");
                _Returned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Returned");
            }
        }
        private global::System.Boolean _Returned;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                ReportPropertyChanging("Notes");
                _Notes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Notes");
            }
        }
        private global::System.String _Notes;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Checkouts_Books", "Books")]
        public Book Book
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_Checkouts_Books", "Books").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_Checkouts_Books", "Books").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Book> BookReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Book>("BookClubModel.FK_Checkouts_Books", "Books");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Book>("BookClubModel.FK_Checkouts_Books", "Books", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Checkouts_Members", "Members")]
        public Member Member
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Checkouts_Members", "Members").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Checkouts_Members", "Members").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Member> MemberReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Member>("BookClubModel.FK_Checkouts_Members", "Members");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Member>("BookClubModel.FK_Checkouts_Members", "Members", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Requests_Checkouts", "Requests")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("BookClubModel.FK_Requests_Checkouts", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("BookClubModel.FK_Requests_Checkouts", "Requests", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BookClubModel", Name="Member")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Member : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Member object.
        /// </summary>
        /// <param name="memberID">Initial value of the MemberID property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="email">Initial value of the Email property.</param>
        /// <param name="question">Initial value of the Question property.</param>
        /// <param name="answer">Initial value of the Answer property.</param>
        public static Member CreateMember(global::System.Int32 memberID, global::System.String userName, global::System.String email, global::System.String question, global::System.String answer)
        {
            Member member = new Member();
            member.MemberID = memberID;
            member.UserName = userName;
            member.Email = email;
            member.Question = question;
            member.Answer = answer;
            return member;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MemberID
        {
            get
            {
                return _MemberID;
            }
            set
            {
                if (_MemberID != value)
                {
                    ReportPropertyChanging("MemberID");
                    _MemberID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("MemberID");
                }
            }
        }
        private global::System.Int32 _MemberID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                ReportPropertyChanging("Email");
                _Email = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Email");
            }
        }
        private global::System.String _Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FriendlyName
        {
            get
            {
                return _FriendlyName;
            }
            set
            {
                ReportPropertyChanging("FriendlyName");
                _FriendlyName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FriendlyName");
            }
        }
        private global::System.String _FriendlyName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Question
        {
            get
            {
                return _Question;
            }
            set
            {
                ReportPropertyChanging("Question");
                _Question = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Question");
            }
        }
        private global::System.String _Question;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Answer
        {
            get
            {
                return _Answer;
            }
            set
            {
                ReportPropertyChanging("Answer");
                _Answer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Answer");
            }
        }
        private global::System.String _Answer;
    
        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Books_Members", "Books")]
        public EntityCollection<Book> Books
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Book>("BookClubModel.FK_Books_Members", "Books");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Book>("BookClubModel.FK_Books_Members", "Books", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Checkouts_Members", "Checkouts")]
        public EntityCollection<Checkout> Checkouts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Checkout>("BookClubModel.FK_Checkouts_Members", "Checkouts");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Checkout>("BookClubModel.FK_Checkouts_Members", "Checkouts", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BookClubModel", "FK_Requests_Members", "Requests")]
        public EntityCollection<Request> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Request>("BookClubModel.FK_Requests_Members", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Request>("BookClubModel.FK_Requests_Members", "Requests", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
