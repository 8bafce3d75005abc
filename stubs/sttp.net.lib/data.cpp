// Stand-in for the native STTP library (sttp.net.lib): DataSet, DataTable, DataColumn and DataRow, and their XML,
// a .NET data set with its schema inline, read and written with pugixml. It is not the STTP library: see README.md.
#include "common.h"

#include <cmath>
#include <fstream>
#include <sstream>
#include <pugixml.hpp>

typedef std::vector<uint8_t> ByteBuffer;
typedef std::vector<std::string> StringCollection;
typedef std::vector<P<DataTable>> DataTableCollection;

static const char* const XmlSchemaNamespace = "http://www.w3.org/2001/XMLSchema";
static const char* const ExtXmlSchemaDataNamespace = "urn:schemas-microsoft-com:xml-msdata";
static const char* const GuidDataType = "System.Guid, mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";

// the XML Schema type of each DataType; a Guid is a string with msdata:DataType
static const char* const XsdTypes[] = { "string", "boolean", "dateTime", "float", "double", "decimal", "string",
    "byte", "short", "int", "long", "unsignedByte", "unsignedShort", "unsignedInt", "unsignedLong" };

P<DataTable> DataSet::table(const std::string& name) const
{
    for (const P<DataTable>& table : tables)
        if (table->name == name)
            return table;
    return nullptr;
}

bool DataSet::add_or_update(const P<DataTable>& table)
{
    for (P<DataTable>& existing : tables)
        if (existing->name == table->name)
        {
            existing = table;
            return false;
        }
    tables.push_back(table);
    return true;
}

int DataTable::column_index(const std::string& name) const
{
    for (const P<DataColumn>& column : columns)
        if (upper(column->name) == upper(name))
            return column->index;
    return -1;
}

P<DataTable> create_table(const P<DataSet>& set, const std::string& name)
{
    P<DataTable> table = std::make_shared<DataTable>();
    table->parent = set;
    table->name = name;
    return table;
}

P<DataColumn> create_column(const P<DataTable>& table, const std::string& name, int type, const std::string& expression)
{
    if (type < String || type > UInt64)
        fail(Argument, "unknown data type " + std::to_string(type), "type");
    return std::make_shared<DataColumn>(DataColumn { table, name, type, expression });
}

void add_column(const P<DataTable>& table, const P<DataColumn>& column)
{
    column->parent = table;
    column->index = table->columns.size();
    table->columns.push_back(column);
}

P<DataRow> create_row(const P<DataTable>& table)
{
    P<DataRow> row = std::make_shared<DataRow>();
    row->parent = table;
    row->values.resize(table->columns.size());
    return row;
}

// ---- values as text, as XML Schema writes them
template<class T> static std::string shortest(T value, T (*parse)(const char*, char**))
{
    if (std::isnan(value))
        return "NaN";
    if (std::isinf(value))
        return value > 0 ? "INF" : "-INF";
    char result[40];
    for (int precision = 1; precision <= 17; precision++)
    {
        snprintf(result, sizeof result, "%.*g", precision, (double)value);
        if (parse(result, nullptr) == value)
            break;
    }
    return result;
}

template<class T> static T parse_real(const std::string& value, T (*parse)(const char*, char**))
{
    if (value == "INF")
        return INFINITY;
    if (value == "-INF")
        return -INFINITY;
    if (value == "NaN")
        return NAN;
    return parse(value.c_str(), nullptr);
}

std::string value_text(const Value& value)
{
    switch (value.index() - 1)
    {
        case String: return std::get<std::string>(value);
        case Boolean: return std::get<bool>(value) ? "true" : "false";
        case DateTime: return time_text(std::get<datetime_t>(value).ticks);
        case Single: return shortest(std::get<float>(value), strtof);
        case Double: return shortest(std::get<double>(value), strtod);
        case Decimal: return decimal_text(std::get<decimal_t>(value));
        case Guid: return guid_text(std::get<guid_t>(value));
        case Int8: return std::to_string(std::get<int8_t>(value));
        case Int16: return std::to_string(std::get<int16_t>(value));
        case Int32: return std::to_string(std::get<int32_t>(value));
        case Int64: return std::to_string(std::get<int64_t>(value));
        case UInt8: return std::to_string(std::get<uint8_t>(value));
        case UInt16: return std::to_string(std::get<uint16_t>(value));
        case UInt32: return std::to_string(std::get<uint32_t>(value));
        case UInt64: return std::to_string(std::get<uint64_t>(value));
    }
    return "";
}

Value parse_value(int type, const std::string& text)
{
    Value value;
    std::string trimmed = trim(text);
    int64_t ticks;
    guid_t guid;
    switch (type)
    {
        case String: value.emplace<std::string>(text); break;
        case Boolean: value.emplace<bool>(trimmed == "true" || trimmed == "1" || upper(trimmed) == "TRUE"); break;
        case DateTime:
            if (!parse_time(trimmed, ticks))
                fail(Application, "invalid dateTime: " + text);
            value.emplace<datetime_t>(datetime_t { ticks });
            break;
        case Single: value.emplace<float>(parse_real(trimmed, strtof)); break;
        case Double: value.emplace<double>(parse_real(trimmed, strtod)); break;
        case Decimal: value.emplace<decimal_t>(parse_decimal(trimmed)); break;
        case Guid:
            if (!parse_guid(trimmed, guid))
                fail(Application, "invalid Guid: " + text);
            value.emplace<guid_t>(guid);
            break;
        case Int8: value.emplace<int8_t>(std::stoll(trimmed)); break;
        case Int16: value.emplace<int16_t>(std::stoll(trimmed)); break;
        case Int32: value.emplace<int32_t>(std::stoll(trimmed)); break;
        case Int64: value.emplace<int64_t>(std::stoll(trimmed)); break;
        case UInt8: value.emplace<uint8_t>(std::stoull(trimmed)); break;
        case UInt16: value.emplace<uint16_t>(std::stoull(trimmed)); break;
        case UInt32: value.emplace<uint32_t>(std::stoull(trimmed)); break;
        case UInt64: value.emplace<uint64_t>(std::stoull(trimmed)); break;
    }
    return value;
}

// ---- XML
static const char* local_name(const char* name)
{
    const char* colon = strchr(name, ':');
    return colon ? colon + 1 : name;
}

static pugi::xml_node child(pugi::xml_node node, const char* name)
{
    for (pugi::xml_node item : node.children())
        if (strcmp(local_name(item.name()), name) == 0)
            return item;
    return pugi::xml_node();
}

static std::string attribute(pugi::xml_node node, const char* name)
{
    for (pugi::xml_attribute item : node.attributes())
        if (strcmp(local_name(item.name()), name) == 0)
            return item.value();
    return "";
}

void read_xml(const P<DataSet>& set, const char* data, size_t length)
{
    pugi::xml_document document;
    pugi::xml_parse_result result = document.load_buffer(data, length);
    pugi::xml_node root = document.document_element();
    if (!result || !root)
        fail(Application, std::string("malformed XML: ") + result.description());
    pugi::xml_node schema = child(root, "schema");
    pugi::xml_node tables = child(child(child(schema, "element"), "complexType"), "choice");
    for (pugi::xml_node element : tables.children())
    {
        P<DataTable> table = create_table(set, attribute(element, "name"));
        for (pugi::xml_node column : child(child(element, "complexType"), "sequence").children())
        {
            std::string type = local_name(attribute(column, "type").c_str());
            int dataType = String;
            while (dataType < UInt64 && type != XsdTypes[dataType])
                dataType++;
            if (type != XsdTypes[dataType])
                dataType = String;
            if (attribute(column, "DataType").rfind("System.Guid", 0) == 0)
                dataType = Guid;
            add_column(table, create_column(table, attribute(column, "name"), dataType, attribute(column, "Expression")));
        }
        set->add_or_update(table);
    }
    for (pugi::xml_node item : root.children())
    {
        P<DataTable> table = set->table(item.name());
        if (item == schema || !table)
            continue;
        P<DataRow> row = create_row(table);
        for (pugi::xml_node field : item.children())
        {
            int index = table->column_index(field.name());
            if (index >= 0)
                row->values[index] = parse_value(table->columns[index]->type, field.text().get());
        }
        table->rows.push_back(row);
    }
}

std::string write_xml(const DataSet& set, const std::string& name)
{
    pugi::xml_document document;
    pugi::xml_node declaration = document.append_child(pugi::node_declaration);
    declaration.append_attribute("version") = "1.0";
    declaration.append_attribute("standalone") = "yes";
    pugi::xml_node root = document.append_child(name.c_str());
    pugi::xml_node schema = root.append_child("xs:schema");
    schema.append_attribute("id") = name.c_str();
    schema.append_attribute("xmlns") = "";
    schema.append_attribute("xmlns:xs") = XmlSchemaNamespace;
    schema.append_attribute("xmlns:msdata") = ExtXmlSchemaDataNamespace;
    pugi::xml_node element = schema.append_child("xs:element");
    element.append_attribute("name") = name.c_str();
    element.append_attribute("msdata:IsDataSet") = "true";
    pugi::xml_node choice = element.append_child("xs:complexType").append_child("xs:choice");
    choice.append_attribute("minOccurs") = "0";
    choice.append_attribute("maxOccurs") = "unbounded";
    for (const P<DataTable>& table : set.tables)
    {
        pugi::xml_node tableElement = choice.append_child("xs:element");
        tableElement.append_attribute("name") = table->name.c_str();
        pugi::xml_node sequence = tableElement.append_child("xs:complexType").append_child("xs:sequence");
        for (const P<DataColumn>& column : table->columns)
        {
            pugi::xml_node columnElement = sequence.append_child("xs:element");
            columnElement.append_attribute("name") = column->name.c_str();
            if (column->type == Guid)
                columnElement.append_attribute("msdata:DataType") = GuidDataType;
            if (!column->expression.empty())
            {
                columnElement.append_attribute("msdata:ReadOnly") = "true";
                columnElement.append_attribute("msdata:Expression") = column->expression.c_str();
            }
            columnElement.append_attribute("type") = (std::string("xs:") + XsdTypes[column->type]).c_str();
            columnElement.append_attribute("minOccurs") = "0";
        }
    }
    for (const P<DataTable>& table : set.tables)
        for (const P<DataRow>& row : table->rows)
        {
            pugi::xml_node rowElement = root.append_child(table->name.c_str());
            for (size_t i = 0; i < table->columns.size() && i < row->values.size(); i++)
                if (row->values[i].index() && table->columns[i]->expression.empty())
                    rowElement.append_child(table->columns[i]->name.c_str()).text() = value_text(row->values[i]).c_str();
        }
    std::ostringstream stream;
    document.save(stream, "  ");
    return stream.str();
}

static std::string read_file(const std::string& path)
{
    std::ifstream file(path, std::ios::binary);
    if (!file)
        fail(Application, "cannot open file: " + path);
    return std::string(std::istreambuf_iterator<char>(file), {});
}

static void write_file(const std::string& path, const std::string& content)
{
    std::ofstream file(path, std::ios::binary);
    if (!(file << content))
        fail(Application, "cannot write file: " + path);
}

static ptr from_xml(const char* data, size_t length)
{
    P<DataSet> set = std::make_shared<DataSet>();
    read_xml(set, data, length);
    return new P<DataSet>(set);
}

static void to_buffer(ptr buffer, const std::string& xml)
{
    obj<ByteBuffer>(buffer).assign(xml.begin(), xml.end());
}

static ptr handle(const P<DataTable>& table)
{
    return table ? new P<DataTable>(table) : nullptr;
}

// ---- DataSet
API(ptr, new_DataSet, (), return new P<DataSet>(std::make_shared<DataSet>());)
API(void, delete_DataSet, (ptr self), delete (P<DataSet>*)self;)
API(ptr, DataSet_Table, (ptr self, const char* name), return handle(obj<DataSet>(self).table(str(name)));)
API(ptr, DataSet_CreateTable, (ptr self, const char* name), return handle(create_table(shared<DataSet>(self), str(name)));)
API(int, DataSet__TableCount, (ptr self), return obj<DataSet>(self).tables.size();)

API(ptr, DataSet__TableNames, (ptr self),
    StringCollection* names = new StringCollection();
    for (const P<DataTable>& table : obj<DataSet>(self).tables)
        names->push_back(table->name);
    return names;)

API(ptr, DataSet__Tables, (ptr self), return new DataTableCollection(obj<DataSet>(self).tables);)

API(cbool, DataSet_AddOrUpdateTable, (ptr self, ptr table),
    obj<DataTable>(table).parent = shared<DataSet>(self);
    return obj<DataSet>(self).add_or_update(shared<DataTable>(table));)

API(cbool, DataSet_RemoveTable, (ptr self, const char* name),
    DataTableCollection& tables = obj<DataSet>(self).tables;
    std::string tableName = str(name);
    for (size_t i = 0; i < tables.size(); i++)
        if (tables[i]->name == tableName)
        {
            tables.erase(tables.begin() + i);
            return true;
        }
    return false;)

API(void, DataSet_ReadXml__SWIG_0, (ptr self, const char* path), std::string xml = read_file(str(path)); read_xml(shared<DataSet>(self), xml.data(), xml.size());)
API(void, DataSet_ReadXml__SWIG_1, (ptr self, ptr buffer), ByteBuffer& xml = obj<ByteBuffer>(buffer); read_xml(shared<DataSet>(self), (const char*)xml.data(), xml.size());)
API(void, DataSet_ReadXml__SWIG_2, (ptr self, const char* data, uint32_t length), read_xml(shared<DataSet>(self), data, length);)
API(void, DataSet_WriteXml__SWIG_0, (ptr self, const char* path, const char* name), write_file(str(path), write_xml(obj<DataSet>(self), str(name)));)
API(void, DataSet_WriteXml__SWIG_1, (ptr self, const char* path), write_file(str(path), write_xml(obj<DataSet>(self)));)
API(void, DataSet_WriteXml__SWIG_2, (ptr self, ptr buffer, const char* name), to_buffer(buffer, write_xml(obj<DataSet>(self), str(name)));)
API(void, DataSet_WriteXml__SWIG_3, (ptr self, ptr buffer), to_buffer(buffer, write_xml(obj<DataSet>(self)));)
API(ptr, DataSet_FromXml__SWIG_0, (const char* path), std::string xml = read_file(str(path)); return from_xml(xml.data(), xml.size());)
API(ptr, DataSet_FromXml__SWIG_1, (ptr buffer), ByteBuffer& xml = obj<ByteBuffer>(buffer); return from_xml((const char*)xml.data(), xml.size());)
API(ptr, DataSet_FromXml__SWIG_2, (const char* data, uint32_t length), return from_xml(data, length);)
API(text, DataSet_XmlSchemaNamespace_get, (), return net(XmlSchemaNamespace);)
API(text, DataSet_ExtXmlSchemaDataNamespace_get, (), return net(ExtXmlSchemaDataNamespace);)

// ---- DataTable
API(ptr, new_DataTable, (ptr parent, const char* name), return handle(create_table(shared<DataSet>(parent), str(name)));)
API(void, delete_DataTable, (ptr self), delete (P<DataTable>*)self;)
API(ptr, DataTable__Parent, (ptr self), P<DataSet> parent = obj<DataTable>(self).parent.lock(); return parent ? new P<DataSet>(parent) : nullptr;)
API(text, DataTable__Name, (ptr self), return net(obj<DataTable>(self).name);)
API(void, DataTable_AddColumn, (ptr self, ptr column), add_column(shared<DataTable>(self), shared<DataColumn>(column));)

API(ptr, DataTable_Column__SWIG_0, (ptr self, const char* name),
    DataTable& table = obj<DataTable>(self);
    int index = table.column_index(str(name));
    return index < 0 ? nullptr : new P<DataColumn>(table.columns[index]);)

API(ptr, DataTable_Column__SWIG_1, (ptr self, int index),
    DataTable& table = obj<DataTable>(self);
    return index < 0 || index >= (int)table.columns.size() ? nullptr : new P<DataColumn>(table.columns[index]);)

API(ptr, DataTable_CreateColumn__SWIG_0, (ptr self, const char* name, int type, const char* expression),
    return new P<DataColumn>(create_column(shared<DataTable>(self), str(name), type, str(expression)));)
API(ptr, DataTable_CreateColumn__SWIG_1, (ptr self, const char* name, int type), return new P<DataColumn>(create_column(shared<DataTable>(self), str(name), type));)

API(ptr, DataTable_CloneColumn, (ptr self, ptr source),
    DataColumn& column = obj<DataColumn>(source);
    return new P<DataColumn>(create_column(shared<DataTable>(self), column.name, column.type, column.expression));)

API(int, DataTable__ColumnCount, (ptr self), return obj<DataTable>(self).columns.size();)

API(ptr, DataTable_Row, (ptr self, int index),
    DataTable& table = obj<DataTable>(self);
    return index < 0 || index >= (int)table.rows.size() ? nullptr : new P<DataRow>(table.rows[index]);)

API(void, DataTable_AddRow, (ptr self, ptr row),
    obj<DataRow>(row).values.resize(obj<DataTable>(self).columns.size());
    obj<DataTable>(self).rows.push_back(shared<DataRow>(row));)

API(ptr, DataTable_CreateRow, (ptr self), return new P<DataRow>(create_row(shared<DataTable>(self)));)

API(ptr, DataTable_CloneRow, (ptr self, ptr source),
    P<DataRow> row = create_row(shared<DataTable>(self));
    row->values = obj<DataRow>(source).values;
    return new P<DataRow>(row);)

API(int, DataTable__RowCount, (ptr self), return obj<DataTable>(self).rows.size();)

// ---- DataColumn
API(ptr, new_DataColumn__SWIG_0, (ptr parent, const char* name, int type, const char* expression),
    return new P<DataColumn>(create_column(shared<DataTable>(parent), str(name), type, str(expression)));)
API(ptr, new_DataColumn__SWIG_1, (ptr parent, const char* name, int type), return new P<DataColumn>(create_column(shared<DataTable>(parent), str(name), type));)
API(void, delete_DataColumn, (ptr self), delete (P<DataColumn>*)self;)
API(ptr, DataColumn__Parent, (ptr self), return handle(obj<DataColumn>(self).parent.lock());)
API(text, DataColumn__Name, (ptr self), return net(obj<DataColumn>(self).name);)
API(int, DataColumn__Type, (ptr self), return obj<DataColumn>(self).type;)
API(text, DataColumn__Expression, (ptr self), return net(obj<DataColumn>(self).expression);)
API(cbool, DataColumn__Computed, (ptr self), return !obj<DataColumn>(self).expression.empty();)
API(int, DataColumn__Index, (ptr self), return obj<DataColumn>(self).index;)

// ---- DataRow: cells by column index or name, each read or set as its column's own type
static P<DataTable> table_of(DataRow& row)
{
    P<DataTable> table = row.parent.lock();
    if (!table)
        fail(Application, "the row's table no longer exists");
    row.values.resize(std::max(row.values.size(), table->columns.size()));
    return table;
}

static int column_of(DataRow& row, const char* name)
{
    int index = table_of(row)->column_index(str(name));
    if (index < 0)
        fail(Argument, "no column named " + std::string(name), "columnName");
    return index;
}

static Value& cell(DataRow& row, int index, int type)
{
    P<DataTable> table = table_of(row);
    check_index(index, table->columns.size(), "columnIndex");
    DataColumn& column = *table->columns[index];
    if (type >= 0 && column.type != type)
        fail(Argument, "column \"" + column.name + "\" is of type " + std::to_string(column.type) + ", not " + std::to_string(type), "columnIndex");
    return row.values[index];
}

template<class T> static ptr get_value(DataRow& row, int index, int type)
{
    Value& value = cell(row, index, type);
    return new Nullable<T> { value.index() != 0, value.index() ? std::get<T>(value) : T() };
}

template<class T> static void set_value(DataRow& row, int index, int type, ptr nullable)
{
    Nullable<T>& value = obj<Nullable<T>>(nullable);
    Value& target = cell(row, index, type);
    if (value.has)
        target.emplace<T>(value.value);
    else
        target = std::monostate();
}

API(ptr, new_DataRow, (ptr parent), return new P<DataRow>(create_row(shared<DataTable>(parent)));)
API(void, delete_DataRow, (ptr self), delete (P<DataRow>*)self;)
API(ptr, DataRow__Parent, (ptr self), return handle(obj<DataRow>(self).parent.lock());)
API(cbool, DataRow_IsNull__SWIG_0, (ptr self, int index), return cell(obj<DataRow>(self), index, -1).index() == 0;)
API(cbool, DataRow_IsNull__SWIG_1, (ptr self, const char* name), DataRow& row = obj<DataRow>(self); return cell(row, column_of(row, name), -1).index() == 0;)
API(void, DataRow_SetNullValue__SWIG_0, (ptr self, int index), cell(obj<DataRow>(self), index, -1) = std::monostate();)
API(void, DataRow_SetNullValue__SWIG_1, (ptr self, const char* name), DataRow& row = obj<DataRow>(self); cell(row, column_of(row, name), -1) = std::monostate();)

#define ROW_VALUE(Name, T) \
    API(ptr, DataRow_ValueAs##Name##__SWIG_0, (ptr self, int index), return get_value<T>(obj<DataRow>(self), index, Name);) \
    API(ptr, DataRow_ValueAs##Name##__SWIG_1, (ptr self, const char* column), \
        DataRow& row = obj<DataRow>(self); return get_value<T>(row, column_of(row, column), Name);) \
    API(void, DataRow_Set##Name##Value__SWIG_0, (ptr self, int index, ptr value), set_value<T>(obj<DataRow>(self), index, Name, value);) \
    API(void, DataRow_Set##Name##Value__SWIG_1, (ptr self, const char* column, ptr value), \
        DataRow& row = obj<DataRow>(self); set_value<T>(row, column_of(row, column), Name, value);)

ROW_VALUE(String, std::string)
ROW_VALUE(Boolean, bool)
ROW_VALUE(DateTime, datetime_t)
ROW_VALUE(Single, float)
ROW_VALUE(Double, double)
ROW_VALUE(Decimal, decimal_t)
ROW_VALUE(Guid, guid_t)
ROW_VALUE(Int8, int8_t)
ROW_VALUE(Int16, int16_t)
ROW_VALUE(Int32, int32_t)
ROW_VALUE(Int64, int64_t)
ROW_VALUE(UInt8, uint8_t)
ROW_VALUE(UInt16, uint16_t)
ROW_VALUE(UInt32, uint32_t)
ROW_VALUE(UInt64, uint64_t)
