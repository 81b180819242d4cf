// mainScreen.CommonPages.cs imports these namespaces; no type of theirs is used, so they stay empty.
namespace dBodyDefine_CE99 { }
namespace FontDefine { }
namespace constDefine { }
