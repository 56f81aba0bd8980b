// Stand-in for the native library that the C# wrappers in src/ call through P/Invoke. It is not
// that library: it is a small working replacement written from the wrappers' calls alone, built
// with g++ into liblibrets.so by src/librets.csproj. Each export is named as the libretsPINVOKE
// method that calls it. Strings handed to .NET are malloc'ed UTF-8 copies that the marshaller
// frees; bools are returned as ints. No C++ exception crosses into .NET: each is caught and
// reported through the callbacks that libretsPINVOKE registers, and the wrapper throws it.
#include <algorithm>
#include <cstdlib>
#include <cstring>
#include <map>
#include <memory>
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

// Index errors follow the .NET list: an index outside the list or a negative index or count is out
// of range, and an index and count that run past the end are an argument error.
static void checkIndex(int index, int size) {
  if (index < 0 || index >= size) throw std::out_of_range("index");
}
static void checkRange(int index, int count, int size) {
  if (index < 0) throw std::out_of_range("index");
  if (count < 0) throw std::out_of_range("count");
  if (count > size - index) throw std::invalid_argument("index and count do not denote a valid range of elements");
}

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
#define TYPE_GETTER(CLASS) \
  EXPORT int CLASS##_GetMetadataType(CLASS* self) { return self->GetMetadataType(); }
#define ELEMENT_KIND(CLASS) \
  ELEMENT(CLASS) \
  TYPE_GETTER(CLASS) \
  EXPORT char* CLASS##_GetId(CLASS* self) { return copy(self->GetId()); }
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

ELEMENT(MetadataForeignKey)
TYPE_GETTER(MetadataForeignKey)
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

// ---- Metadata lists ----

// A list is a vector of element pointers; it does not own its elements.
template <class T> struct List {
  typedef std::vector<T*> Vector;

  static int indexOf(const Vector& v, T* value) {
    typename Vector::const_iterator found = std::find(v.begin(), v.end(), value);
    return found == v.end() ? -1 : (int)(found - v.begin());
  }
  static int lastIndexOf(const Vector& v, T* value) {
    typename Vector::const_reverse_iterator found = std::find(v.rbegin(), v.rend(), value);
    return found == v.rend() ? -1 : (int)(v.rend() - found) - 1;
  }
  static Vector* withCapacity(int capacity) {
    if (capacity < 0) throw std::out_of_range("capacity");
    Vector* v = new Vector();
    v->reserve(capacity);
    return v;
  }
  static T* getitem(Vector* v, int index) {
    checkIndex(index, (int)v->size());
    return (*v)[index];
  }
  static void setitem(Vector* v, int index, T* value) {
    checkIndex(index, (int)v->size());
    (*v)[index] = value;
  }
  static void insert(Vector* v, int index, T* value) {
    checkIndex(index, (int)v->size() + 1);
    v->insert(v->begin() + index, value);
  }
  static void insertRange(Vector* v, int index, Vector* values) {
    checkIndex(index, (int)v->size() + 1);
    v->insert(v->begin() + index, values->begin(), values->end());
  }
  static void removeAt(Vector* v, int index) {
    checkIndex(index, (int)v->size());
    v->erase(v->begin() + index);
  }
  static Vector* getRange(Vector* v, int index, int count) {
    checkRange(index, count, (int)v->size());
    return new Vector(v->begin() + index, v->begin() + index + count);
  }
  static void removeRange(Vector* v, int index, int count) {
    checkRange(index, count, (int)v->size());
    v->erase(v->begin() + index, v->begin() + index + count);
  }
  static Vector* repeat(T* value, int count) {
    if (count < 0) throw std::out_of_range("count");
    return new Vector(count, value);
  }
  static void reverse(Vector* v, int index, int count) {
    checkRange(index, count, (int)v->size());
    std::reverse(v->begin() + index, v->begin() + index + count);
  }
  static void setRange(Vector* v, int index, Vector* values) {
    checkRange(index, (int)values->size(), (int)v->size());
    std::copy(values->begin(), values->end(), v->begin() + index);
  }
  static bool remove(Vector* v, T* value) {
    int index = indexOf(*v, value);
    if (index >= 0) v->erase(v->begin() + index);
    return index >= 0;
  }
};

#define LIST(NAME, T) \
  typedef List<T>::Vector NAME; \
  EXPORT NAME* new_##NAME##__SWIG_0() { return new NAME(); } \
  EXPORT NAME* new_##NAME##__SWIG_1(NAME* other) { return new NAME(*other); } \
  EXPORT NAME* new_##NAME##__SWIG_2(int capacity) { \
    return guarded<NAME*>(NULL, [&] { return List<T>::withCapacity(capacity); }); } \
  EXPORT void delete_##NAME(NAME* self) { delete self; } \
  EXPORT void NAME##_Clear(NAME* self) { self->clear(); } \
  EXPORT void NAME##_Add(NAME* self, T* x) { self->push_back(x); } \
  EXPORT unsigned NAME##_size(NAME* self) { return self->size(); } \
  EXPORT unsigned NAME##_capacity(NAME* self) { return self->capacity(); } \
  EXPORT void NAME##_reserve(NAME* self, unsigned n) { self->reserve(n); } \
  EXPORT T* NAME##_getitemcopy(NAME* self, int index) { \
    return guarded<T*>(NULL, [&] { return List<T>::getitem(self, index); }); } \
  EXPORT T* NAME##_getitem(NAME* self, int index) { \
    return guarded<T*>(NULL, [&] { return List<T>::getitem(self, index); }); } \
  EXPORT void NAME##_setitem(NAME* self, int index, T* val) { \
    guarded(0, [&] { List<T>::setitem(self, index, val); return 0; }); } \
  EXPORT void NAME##_AddRange(NAME* self, NAME* values) { \
    self->insert(self->end(), values->begin(), values->end()); } \
  EXPORT NAME* NAME##_GetRange(NAME* self, int index, int count) { \
    return guarded<NAME*>(NULL, [&] { return List<T>::getRange(self, index, count); }); } \
  EXPORT void NAME##_Insert(NAME* self, int index, T* x) { \
    guarded(0, [&] { List<T>::insert(self, index, x); return 0; }); } \
  EXPORT void NAME##_InsertRange(NAME* self, int index, NAME* values) { \
    guarded(0, [&] { List<T>::insertRange(self, index, values); return 0; }); } \
  EXPORT void NAME##_RemoveAt(NAME* self, int index) { \
    guarded(0, [&] { List<T>::removeAt(self, index); return 0; }); } \
  EXPORT void NAME##_RemoveRange(NAME* self, int index, int count) { \
    guarded(0, [&] { List<T>::removeRange(self, index, count); return 0; }); } \
  EXPORT NAME* NAME##_Repeat(T* value, int count) { \
    return guarded<NAME*>(NULL, [&] { return List<T>::repeat(value, count); }); } \
  EXPORT void NAME##_Reverse__SWIG_0(NAME* self) { std::reverse(self->begin(), self->end()); } \
  EXPORT void NAME##_Reverse__SWIG_1(NAME* self, int index, int count) { \
    guarded(0, [&] { List<T>::reverse(self, index, count); return 0; }); } \
  EXPORT void NAME##_SetRange(NAME* self, int index, NAME* values) { \
    guarded(0, [&] { List<T>::setRange(self, index, values); return 0; }); } \
  EXPORT int NAME##_Contains(NAME* self, T* value) { return List<T>::indexOf(*self, value) >= 0; } \
  EXPORT int NAME##_IndexOf(NAME* self, T* value) { return List<T>::indexOf(*self, value); } \
  EXPORT int NAME##_LastIndexOf(NAME* self, T* value) { return List<T>::lastIndexOf(*self, value); } \
  EXPORT int NAME##_Remove(NAME* self, T* value) { return List<T>::remove(self, value); }

LIST(MetadataResourceList, MetadataResource)
LIST(MetadataSearchHelpList, MetadataSearchHelp)
LIST(MetadataLookupList, MetadataLookup)
LIST(MetadataForeignKeyList, MetadataForeignKey)
LIST(MetadataFilterTypeList, MetadataFilterType)
LIST(MetadataColumnGroupList, MetadataColumnGroup)
LIST(MetadataColumnGrouptControlList, MetadataColumnGroupControl)
LIST(MetadataColumnGroupTableList, MetadataColumnGroupTable)
LIST(MetadataColumnGroupNormalizationList, MetadataColumnGroupNormalization)

// ---- StringVector ----

typedef std::vector<std::string> StringVector;

EXPORT void delete_StringVector(StringVector* self) { delete self; }
EXPORT int StringVector_size(StringVector* self) { return (int)self->size(); }
EXPORT char* StringVector_getitem(StringVector* self, int index) {
  return guarded<char*>(NULL, [&] {
    checkIndex(index, (int)self->size());
    return copy((*self)[index]);
  });
}

// ---- Holders ----

// A holder owns the object it holds, as an auto pointer: made from an object it takes it over,
// made from another holder it takes that one's object and leaves it empty, and reset frees the old
// object.
#define AUTO_PTR(NAME, T) \
  typedef std::unique_ptr<T> NAME; \
  EXPORT NAME* new_##NAME##__SWIG_0() { return new NAME(); } \
  EXPORT NAME* new_##NAME##__SWIG_1(T* t) { return new NAME(t); } \
  EXPORT NAME* new_##NAME##__SWIG_2(NAME* other) { return new NAME(std::move(*other)); } \
  EXPORT void delete_##NAME(NAME* self) { delete self; } \
  EXPORT T* NAME##___deref__(NAME* self) { return self->get(); } \
  EXPORT void NAME##_reset(NAME* self, T* t) { if (t != self->get()) self->reset(t); }

// Values by key, with the keys in the order first set.
class OrderedMap {
 public:
  void Set(const std::string& key, const std::string& value) {
    if (values.find(key) == values.end()) keys.push_back(key);
    values[key] = value;
  }
  std::string Get(const std::string& key) const {
    std::map<std::string, std::string>::const_iterator found = values.find(key);
    return found == values.end() ? "" : found->second;
  }
  const std::vector<std::string>& Keys() const { return keys; }

 private:
  std::vector<std::string> keys;
  std::map<std::string, std::string> values;
};

// ---- Update request ----

class UpdateRequest {
 public:
  enum { UPDATE_OK = 0, AUTO_POPULATE = 1, VALIDATE_ONLY = 2 };

  OrderedMap fields;
  OrderedMap warningResponses;
  std::string delimiter = "09";
  std::string updateType;
  int validateFlag = UPDATE_OK;
};

EXPORT UpdateRequest* new_UpdateRequest() { return new UpdateRequest(); }
EXPORT void delete_UpdateRequest(UpdateRequest* self) { delete self; }

AUTO_PTR(UpdateRequestAPtr, UpdateRequest)

EXPORT char* UpdateRequestAPtr_GetDelimiter(UpdateRequestAPtr* self) { return copy((*self)->delimiter); }
EXPORT void UpdateRequestAPtr_SetDelimiter(UpdateRequestAPtr* self, const char* delimiter) {
  (*self)->delimiter = delimiter;
}
EXPORT StringVector* UpdateRequestAPtr_GetAllFields(UpdateRequestAPtr* self) {
  return new StringVector((*self)->fields.Keys());
}
EXPORT char* UpdateRequestAPtr_GetField(UpdateRequestAPtr* self, const char* key) {
  return copy((*self)->fields.Get(key));
}
EXPORT void UpdateRequestAPtr_SetField(UpdateRequestAPtr* self, const char* key, const char* value) {
  (*self)->fields.Set(key, value);
}
EXPORT int UpdateRequestAPtr_UPDATE_OK_get(UpdateRequestAPtr*) { return UpdateRequest::UPDATE_OK; }
EXPORT int UpdateRequestAPtr_AUTO_POPULATE_get(UpdateRequestAPtr*) { return UpdateRequest::AUTO_POPULATE; }
EXPORT int UpdateRequestAPtr_VALIDATE_ONLY_get(UpdateRequestAPtr*) { return UpdateRequest::VALIDATE_ONLY; }
EXPORT char* UpdateRequestAPtr_GetUpdateType(UpdateRequestAPtr* self) { return copy((*self)->updateType); }
EXPORT void UpdateRequestAPtr_SetUpdateType(UpdateRequestAPtr* self, const char* updateType) {
  (*self)->updateType = updateType;
}
EXPORT int UpdateRequestAPtr_GetValidateFlag(UpdateRequestAPtr* self) { return (*self)->validateFlag; }
EXPORT void UpdateRequestAPtr_SetValidateFlag(UpdateRequestAPtr* self, int flag) { (*self)->validateFlag = flag; }
EXPORT StringVector* UpdateRequestAPtr_GetAllWarnings(UpdateRequestAPtr* self) {
  return new StringVector((*self)->warningResponses.Keys());
}
// Warning responses are keyed by the warning number's text, whether given as a number or as text.
EXPORT char* UpdateRequestAPtr_GetWarningResponse__SWIG_1(UpdateRequestAPtr* self, const char* warningNumber) {
  return copy((*self)->warningResponses.Get(warningNumber));
}
EXPORT char* UpdateRequestAPtr_GetWarningResponse__SWIG_0(UpdateRequestAPtr* self, int warningNumber) {
  return UpdateRequestAPtr_GetWarningResponse__SWIG_1(self, std::to_string(warningNumber).c_str());
}
EXPORT void UpdateRequestAPtr_SetWarningResponse__SWIG_1(UpdateRequestAPtr* self, const char* warningNumber,
                                                         const char* userResponse) {
  (*self)->warningResponses.Set(warningNumber, userResponse);
}
EXPORT void UpdateRequestAPtr_SetWarningResponse__SWIG_0(UpdateRequestAPtr* self, int warningNumber,
                                                         const char* userResponse) {
  UpdateRequestAPtr_SetWarningResponse__SWIG_1(self, std::to_string(warningNumber).c_str(), userResponse);
}

// ---- Update response ----

enum EncodingType { ISO_8859_1, UTF_8 };

// One line of an ERRORBLOCK or WARNINGBLOCK; responseRequired is for warnings only.
struct ReplyDetail {
  std::string fieldName;
  int number;
  int offset;
  std::string text;
  int responseRequired;
};

static std::string unescape(const std::string& text) {
  static const char* const entities[][2] = {
    {"&lt;", "<"}, {"&gt;", ">"}, {"&quot;", "\""}, {"&apos;", "'"}, {"&amp;", "&"}
  };
  std::string result;
  for (size_t i = 0; i < text.size(); i++) {
    size_t e = 0;
    while (e < 5 && text.compare(i, strlen(entities[e][0]), entities[e][0]) != 0) e++;
    if (e < 5) {
      result += entities[e][1];
      i += strlen(entities[e][0]) - 1;
    } else {
      result += text[i];
    }
  }
  return result;
}

// The value of name="..." inside a tag's text, or "" when the tag has no such attribute.
static std::string attribute(const std::string& tag, const std::string& name) {
  size_t start = tag.find(" " + name + "=\"");
  if (start == std::string::npos) return "";
  start += name.size() + 3;
  return unescape(tag.substr(start, tag.find('"', start) - start));
}

// A data line starts and ends with the delimiter; the values lie between.
static StringVector split(const std::string& line, char delimiter) {
  StringVector values;
  size_t start = line.empty() || line[0] != delimiter ? 0 : 1;
  size_t end = line.size() > start && line[line.size() - 1] == delimiter ? line.size() - 1 : line.size();
  while (start <= end) {
    size_t next = line.find(delimiter, start);
    if (next == std::string::npos || next > end) next = end;
    values.push_back(unescape(line.substr(start, next - start)));
    start = next + 1;
  }
  return values;
}

static ReplyDetail detail(const StringVector& values) {
  StringVector v(values);
  v.resize(5);
  ReplyDetail d = {v[0], atoi(v[1].c_str()), atoi(v[2].c_str()), v[3], atoi(v[4].c_str())};
  return d;
}

// Moves a cursor to the next of count items and says whether there was one.
static bool next(int& cursor, size_t count) {
  if (cursor < (int)count) cursor++;
  return cursor < (int)count;
}

template <class T> static const T& current(const std::vector<T>& items, int cursor, const char* what) {
  if (cursor < 0 || cursor >= (int)items.size()) throw std::invalid_argument(std::string("no current ") + what);
  return items[cursor];
}

class UpdateResponse {
 public:
  int replyCode = 0;
  std::string replyText;
  StringVector columns;
  std::vector<StringVector> rows;
  std::vector<ReplyDetail> errors;
  std::vector<ReplyDetail> warnings;
  int row = -1;
  int error = -1;
  int warning = -1;
  int encoding = ISO_8859_1;

  // Reads a reply body in this response's encoding.
  void Parse(const unsigned char* bytes, int length) {
    std::string body;
    for (int i = 0; i < length; i++) {
      if (encoding == UTF_8 || bytes[i] < 0x80) {
        body += (char)bytes[i];
      } else {
        body += (char)(0xC0 | (bytes[i] >> 6));
        body += (char)(0x80 | (bytes[i] & 0x3F));
      }
    }
    char delimiter = '\t';
    for (size_t open = body.find('<'); open != std::string::npos; open = body.find('<', open + 1)) {
      size_t close = body.find('>', open);
      if (close == std::string::npos) break;
      std::string tag = body.substr(open, close - open);
      std::string name = tag.substr(1, tag.find_first_of(" /", 1) - 1);
      std::string content;
      if (name == "COLUMNS" || name == "DATA" || name == "ERRORDATA" || name == "WARNINGDATA") {
        size_t end = body.find("</" + name + ">", close);
        content = body.substr(close + 1, end == std::string::npos ? std::string::npos : end - close - 1);
      }
      if (name == "RETS") {
        replyCode = atoi(attribute(tag, "ReplyCode").c_str());
        replyText = attribute(tag, "ReplyText");
      } else if (name == "DELIMITER") {
        delimiter = (char)strtol(attribute(tag, "value").c_str(), NULL, 16);
      } else if (name == "COLUMNS") {
        columns = split(content, delimiter);
      } else if (name == "DATA") {
        rows.push_back(split(content, delimiter));
      } else if (name == "ERRORDATA") {
        errors.push_back(detail(split(content, delimiter)));
      } else if (name == "WARNINGDATA") {
        warnings.push_back(detail(split(content, delimiter)));
      }
    }
  }

  std::string GetString(int columnIndex) const {
    const StringVector& values = current(rows, row, "row");
    if (columnIndex < 0 || columnIndex >= (int)values.size()) throw std::invalid_argument("no such column");
    return values[columnIndex];
  }

  std::string GetString(const std::string& columnName) const {
    StringVector::const_iterator found = std::find(columns.begin(), columns.end(), columnName);
    if (found == columns.end()) throw std::invalid_argument("no column named " + columnName);
    return GetString((int)(found - columns.begin()));
  }
};

EXPORT UpdateResponse* new_UpdateResponse() { return new UpdateResponse(); }
EXPORT void delete_UpdateResponse(UpdateResponse* self) { delete self; }

// The server's part, called only by tests and runs by hand: loads a reply body into a response.
EXPORT void UpdateResponse_Parse(UpdateResponse* self, const unsigned char* body, int length) {
  self->Parse(body, length);
}

AUTO_PTR(UpdateResponseAPtr, UpdateResponse)

static UpdateResponse* target(UpdateResponse* self) { return self; }
static UpdateResponse* target(UpdateResponseAPtr* self) { return self->get(); }

// The response's calls, exported for the response itself and for its holder.
#define RESPONSE_CALLS(NAME) \
  EXPORT StringVector* NAME##_GetColumns(NAME* self) { return new StringVector(target(self)->columns); } \
  EXPORT int NAME##_GetEncoding(NAME* self) { return target(self)->encoding; } \
  EXPORT void NAME##_SetEncoding(NAME* self, int encoding) { target(self)->encoding = encoding; } \
  EXPORT int NAME##_GetReplyCode(NAME* self) { return target(self)->replyCode; } \
  EXPORT char* NAME##_GetReplyText(NAME* self) { return copy(target(self)->replyText); } \
  EXPORT int NAME##_HasNext(NAME* self) { return next(target(self)->row, target(self)->rows.size()); } \
  EXPORT char* NAME##_GetString__SWIG_0(NAME* self, int columnIndex) { \
    return guarded<char*>(NULL, [&] { return copy(target(self)->GetString(columnIndex)); }); } \
  EXPORT char* NAME##_GetString__SWIG_1(NAME* self, const char* columnName) { \
    return guarded<char*>(NULL, [&] { return copy(target(self)->GetString(columnName)); }); } \
  DETAIL_CALLS(NAME, Error, errors, error) \
  DETAIL_CALLS(NAME, Warning, warnings, warning) \
  EXPORT int NAME##_GetWarningResponseRequired(NAME* self) { \
    return guarded(0, [&] { return current(target(self)->warnings, target(self)->warning, "warning").responseRequired; }); }

#define DETAIL_CALLS(NAME, KIND, ITEMS, CURSOR) \
  EXPORT int NAME##_HasNext##KIND(NAME* self) { return next(target(self)->CURSOR, target(self)->ITEMS.size()); } \
  EXPORT char* NAME##_Get##KIND##FieldName(NAME* self) { \
    return guarded<char*>(NULL, [&] { return copy(current(target(self)->ITEMS, target(self)->CURSOR, #CURSOR).fieldName); }); } \
  EXPORT int NAME##_Get##KIND##Number(NAME* self) { \
    return guarded(0, [&] { return current(target(self)->ITEMS, target(self)->CURSOR, #CURSOR).number; }); } \
  EXPORT int NAME##_Get##KIND##Offset(NAME* self) { \
    return guarded(0, [&] { return current(target(self)->ITEMS, target(self)->CURSOR, #CURSOR).offset; }); } \
  EXPORT char* NAME##_Get##KIND##Text(NAME* self) { \
    return guarded<char*>(NULL, [&] { return copy(current(target(self)->ITEMS, target(self)->CURSOR, #CURSOR).text); }); }

RESPONSE_CALLS(UpdateResponse)
RESPONSE_CALLS(UpdateResponseAPtr)
