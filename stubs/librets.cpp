// Stand-in for the native library that the C# wrappers in src/ call through P/Invoke. It is not
// that library: it is a small working replacement written from the wrappers' calls alone, built
// with g++ into liblibrets.so by src/librets.csproj. Each export is named as the libretsPINVOKE
// method that calls it. Strings handed to .NET are malloc'ed UTF-8 copies that the marshaller
// frees; bools are returned as ints. No C++ exception crosses into .NET: each is caught and
// reported through the callbacks that libretsPINVOKE registers, and the wrapper throws it.
#include <cstdlib>
#include <cstring>
#include <map>
#include <stdexcept>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

typedef void (*ExceptionCallback)(const char* message);
static ExceptionCallback argumentCallback;
static ExceptionCallback argumentOutOfRangeCallback;

EXPORT void SWIGRegisterExceptionCallbacks(ExceptionCallback argument, ExceptionCallback argumentOutOfRange) {
  argumentCallback = argument;
  argumentOutOfRangeCallback = argumentOutOfRange;
}

// Runs body; a std::out_of_range becomes ArgumentOutOfRangeException and a std::invalid_argument
// becomes ArgumentException on the .NET side, and the call returns fallback.
template <class T, class F> static T guarded(T fallback, F body) {
  try {
    return body();
  } catch (const std::out_of_range& e) {
    argumentOutOfRangeCallback(e.what());
  } catch (const std::invalid_argument& e) {
    argumentCallback(e.what());
  }
  return fallback;
}

static char* copy(const std::string& s) { return strdup(s.c_str()); }

// ---- Metadata elements ----

enum MetadataType {
  RESOURCE, SEARCH_HELP, LOOKUP, LOOKUP_TYPE, FOREIGN_KEY, FILTER_TYPE, COLUMN_GROUP,
  COLUMN_GROUP_CONTROL, COLUMN_GROUP_TABLE, COLUMN_GROUP_NORMALIZATION
};

// The attribute that gives each kind its id, in MetadataType order.
static const char* const ID_ATTRIBUTE[] = {
  "ResourceID", "SearchHelpID", "LookupName", "Value", "ForeignKeyID", "FilterTypeID",
  "ColumnGroupID", "ColumnGroupControlID", "ColumnGroupTableID", "TypeIdentifier"
};

// An element holds the attributes the metadata parser gives it, by name.
class MetadataElement {
 public:
  virtual ~MetadataElement() {}
  virtual MetadataType GetMetadataType() const = 0;
  virtual std::string GetId() const { return GetStringAttribute(ID_ATTRIBUTE[GetMetadataType()]); }

  std::string GetStringAttribute(const std::string& name) const {
    std::map<std::string, std::string>::const_iterator found = attributes.find(name);
    return found == attributes.end() ? "" : found->second;
  }
  bool GetBoolAttribute(const std::string& name) const {
    std::string value = GetStringAttribute(name);
    return value == "1" || value == "true";
  }
  int GetIntAttribute(const std::string& name) const { return atoi(GetStringAttribute(name).c_str()); }
  void SetAttribute(const std::string& name, const std::string& value) { attributes[name] = value; }

 private:
  std::map<std::string, std::string> attributes;
};

template <MetadataType TYPE> class Element : public MetadataElement {
 public:
  MetadataType GetMetadataType() const { return TYPE; }
};

typedef Element<RESOURCE> MetadataResource;
typedef Element<SEARCH_HELP> MetadataSearchHelp;
typedef Element<LOOKUP> MetadataLookup;
typedef Element<LOOKUP_TYPE> MetadataLookupType;
typedef Element<FOREIGN_KEY> MetadataForeignKey;
typedef Element<FILTER_TYPE> MetadataFilterType;
typedef Element<COLUMN_GROUP> MetadataColumnGroup;
typedef Element<COLUMN_GROUP_CONTROL> MetadataColumnGroupControl;
typedef Element<COLUMN_GROUP_TABLE> MetadataColumnGroupTable;
typedef Element<COLUMN_GROUP_NORMALIZATION> MetadataColumnGroupNormalization;

EXPORT void delete_MetadataElement(MetadataElement* self) { delete self; }
EXPORT char* MetadataElement_GetId(MetadataElement* self) { return copy(self->GetId()); }
EXPORT int MetadataElement_GetMetadataType(MetadataElement* self) { return self->GetMetadataType(); }

// The metadata parser's part, called only by tests and runs by hand: sets an attribute on any
// element. Every kind derives from MetadataElement alone, so its pointer is the element's.
EXPORT void MetadataElement_SetAttribute(MetadataElement* self, const char* name, const char* value) {
  self->SetAttribute(name, value);
}

#define ELEMENT(CLASS) \
  EXPORT CLASS* new_##CLASS() { return new CLASS(); } \
  EXPORT void delete_##CLASS(CLASS* self) { delete self; } \
  EXPORT MetadataElement* CLASS##_SWIGUpcast(CLASS* self) { return self; }
#define ELEMENT_KIND(CLASS) \
  ELEMENT(CLASS) \
  EXPORT char* CLASS##_GetId(CLASS* self) { return copy(self->GetId()); } \
  EXPORT int CLASS##_GetMetadataType(CLASS* self) { return self->GetMetadataType(); }
#define STRING_GETTER(CLASS, NAME) \
  EXPORT char* CLASS##_Get##NAME(CLASS* self) { return copy(self->GetStringAttribute(#NAME)); }
#define BOOL_GETTER(CLASS, NAME) \
  EXPORT int CLASS##_Get##NAME(CLASS* self) { return self->GetBoolAttribute(#NAME); }

ELEMENT_KIND(MetadataResource)
STRING_GETTER(MetadataResource, ResourceID)
STRING_GETTER(MetadataResource, StandardName)
STRING_GETTER(MetadataResource, KeyField)

ELEMENT_KIND(MetadataSearchHelp)
STRING_GETTER(MetadataSearchHelp, SearchHelpID)
STRING_GETTER(MetadataSearchHelp, Value)

ELEMENT_KIND(MetadataLookup)
STRING_GETTER(MetadataLookup, LookupName)
STRING_GETTER(MetadataLookup, VisibleName)
STRING_GETTER(MetadataLookup, Version)
STRING_GETTER(MetadataLookup, Date)
STRING_GETTER(MetadataLookup, FilterID)
BOOL_GETTER(MetadataLookup, NotShownByDefault)

ELEMENT_KIND(MetadataLookupType)
STRING_GETTER(MetadataLookupType, Value)
STRING_GETTER(MetadataLookupType, LongValue)
STRING_GETTER(MetadataLookupType, ShortValue)

ELEMENT_KIND(MetadataForeignKey)
EXPORT char* MetadataForeignKey_GetID(MetadataForeignKey* self) { return copy(self->GetId()); }
STRING_GETTER(MetadataForeignKey, ForeignKeyID)
STRING_GETTER(MetadataForeignKey, ParentResourceID)
STRING_GETTER(MetadataForeignKey, ParentClassID)
STRING_GETTER(MetadataForeignKey, ParentSystemName)
STRING_GETTER(MetadataForeignKey, ChildResourceID)
STRING_GETTER(MetadataForeignKey, ChildClassID)
STRING_GETTER(MetadataForeignKey, ChildSystemName)
STRING_GETTER(MetadataForeignKey, ConditionalParentField)
STRING_GETTER(MetadataForeignKey, ConditionalParentValue)
BOOL_GETTER(MetadataForeignKey, OneToManyFlag)

ELEMENT_KIND(MetadataColumnGroupNormalization)
STRING_GETTER(MetadataColumnGroupNormalization, TypeIdentifier)
STRING_GETTER(MetadataColumnGroupNormalization, ColumnLabel)
STRING_GETTER(MetadataColumnGroupNormalization, SystemName)
EXPORT int MetadataColumnGroupNormalization_GetSequence(MetadataColumnGroupNormalization* self) {
  return self->GetIntAttribute("Sequence");
}

ELEMENT(MetadataFilterType)
ELEMENT(MetadataColumnGroup)
ELEMENT(MetadataColumnGroupControl)
ELEMENT(MetadataColumnGroupTable)

// ---- StringVector ----

typedef std::vector<std::string> StringVector;

EXPORT void delete_StringVector(StringVector* self) { delete self; }
EXPORT int StringVector_size(StringVector* self) { return (int)self->size(); }
EXPORT char* StringVector_getitem(StringVector* self, int index) {
  return guarded<char*>(NULL, [&] {
    if (index < 0 || index >= (int)self->size()) throw std::out_of_range("index");
    return copy((*self)[index]);
  });
}

// ---- Update request ----

class UpdateRequest {
};

EXPORT UpdateRequest* new_UpdateRequest() { return new UpdateRequest(); }
EXPORT void delete_UpdateRequest(UpdateRequest* self) { delete self; }
