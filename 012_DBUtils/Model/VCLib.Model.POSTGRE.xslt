<?xml version="1.0" encoding="utf-8"?>
<!--
  Model transform for PostgreSQL: turns the neutral schema XML of 010_DBStructure
  (Databases/Database/Tables/Table ...) into DDL. Each statement ends with the separator line (two dashes, then pgsql:go) on which
  DBUtils.ParseCommands splits the text into batches.

  Names: every identifier is written quoted and in lower case ("akuz"."t_patient"."eventid"). That is
  the name PostgreSQL gives an unquoted identifier, so the hand-written SQL of the handlers
  (update AKUZ.T_EMERGENCY_EVENT set mcr = :mcr where EventID = :ev) finds it, and the quotes keep
  attribute names that are SQL keywords (Order, User, Desc ...) usable as column names.

  Order: schemas, tables (CREATE TABLE IF NOT EXISTS, primary key inline), dropped foreign keys,
  added / altered / dropped / converted columns, unique constraints, indexes, check constraints,
  foreign keys last (so the order of the tables does not matter), then views, functions and
  procedures as their text.

  VCLib.T_ENTITIES (target of the type_ foreign keys) is an ordinary model table when the model
  holds the entity VCLib.ENTITIES. With Database/@CreateEntitiesTable = 1 (DBDialectBase
  DatabaseAttributes) and no such table in the model, a minimal one is created here.
-->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <!-- no xsl:strip-space: DoModelTransform passes a loaded XmlDocument, which XslCompiledTransform cannot strip -->
  <xsl:output method="text" encoding="utf-8"/>

  <xsl:variable name="U" select="'ABCDEFGHIJKLMNOPQRSTUVWXYZ'"/>
  <xsl:variable name="L" select="'abcdefghijklmnopqrstuvwxyz'"/>
  <xsl:variable name="go" select="'&#10;--pgsql:go&#10;'"/>

  <xsl:key name="schema" match="Schemas/Schema/@Name | Tables/Table/@Schema"
           use="translate(., 'ABCDEFGHIJKLMNOPQRSTUVWXYZ', 'abcdefghijklmnopqrstuvwxyz')"/>

  <xsl:template match="/">
    <xsl:for-each select="//Database">
      <xsl:variable name="db" select="."/>
      <!-- schemas: each name once -->
      <xsl:for-each select="Schemas/Schema/@Name | Tables/Table/@Schema">
        <xsl:if test="generate-id() = generate-id(key('schema', translate(., $U, $L))[1])">
          <xsl:text>CREATE SCHEMA IF NOT EXISTS </xsl:text>
          <xsl:call-template name="id"><xsl:with-param name="n" select="."/></xsl:call-template>
          <xsl:value-of select="concat(';', $go)"/>
        </xsl:if>
      </xsl:for-each>

      <xsl:if test="@CreateEntitiesTable = '1' and not(Tables/Table[translate(@Schema, $U, $L) = 'vclib' and translate(@Name, $U, $L) = 't_entities'])">
        <xsl:text>CREATE SCHEMA IF NOT EXISTS "vclib";&#10;CREATE TABLE IF NOT EXISTS "vclib"."t_entities" (&#10;  "entityid" integer NOT NULL,&#10;  "entname" varchar(255) NOT NULL,&#10;  "entdesc" varchar(255),&#10;  "schema" varchar(255),&#10;  "baseentity" integer,&#10;  "baseentityname" varchar(255),&#10;  CONSTRAINT "pk_t_entities" PRIMARY KEY ("entityid")&#10;);</xsl:text>
        <xsl:value-of select="$go"/>
      </xsl:if>

      <xsl:apply-templates select="Tables/Table[Columns/Column]" mode="create"/>
      <xsl:apply-templates select="Tables/Table[not(Columns/Column)]/PrimaryKey" mode="alter"/>
      <xsl:apply-templates select="Tables/Table/DropForeignKeys/ForeignKey" mode="drop"/>
      <xsl:apply-templates select="Tables/Table/AddColumns/Column" mode="add"/>
      <xsl:apply-templates select="Tables/Table/AlterColumns/Column" mode="alter"/>
      <xsl:apply-templates select="Tables/Table/DropColumns/Column" mode="drop"/>
      <xsl:apply-templates select="Tables/Table/ConvertsToRefTable/ConvertToRefTable"/>
      <xsl:apply-templates select="Tables/Table/*[self::Columns or self::AddColumns or self::AlterColumns]/Column[@Comment != '']" mode="comment"/>
      <xsl:apply-templates select="Tables/Table/UniqueConstraints/UniqueConstraint"/>
      <xsl:apply-templates select="Tables/Table/Indexes/Index"/>
      <xsl:apply-templates select="Tables/Table/CheckConstraints/CheckConstraint"/>
      <xsl:apply-templates select="Tables/Table/ForeignKeys/ForeignKey" mode="add"/>
      <xsl:for-each select="Views/View/Text | Functions/Function/Text | StoredProcedures/StoredProcedure/Text">
        <xsl:value-of select="concat(., $go)"/>
      </xsl:for-each>
    </xsl:for-each>
  </xsl:template>

  <!-- ===== tables ===== -->
  <xsl:template match="Table" mode="create">
    <xsl:text>CREATE TABLE IF NOT EXISTS </xsl:text>
    <xsl:call-template name="table"/>
    <xsl:text> (</xsl:text>
    <xsl:for-each select="Columns/Column">
      <xsl:if test="position() > 1">,</xsl:if>
      <xsl:text>&#10;  </xsl:text>
      <xsl:call-template name="column-def"/>
    </xsl:for-each>
    <xsl:for-each select="PrimaryKey">
      <xsl:text>,&#10;  </xsl:text>
      <xsl:call-template name="pk"/>
    </xsl:for-each>
    <xsl:value-of select="concat('&#10;);', $go)"/>
  </xsl:template>

  <xsl:template match="PrimaryKey" mode="alter">
    <xsl:call-template name="alter-table"/>
    <xsl:text>ADD </xsl:text>
    <xsl:call-template name="pk"/>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <xsl:template name="pk">
    <xsl:if test="@Name != ''">
      <xsl:text>CONSTRAINT </xsl:text>
      <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
      <xsl:text> </xsl:text>
    </xsl:if>
    <xsl:text>PRIMARY KEY (</xsl:text>
    <xsl:call-template name="column-list"/>
    <xsl:text>)</xsl:text>
  </xsl:template>

  <!-- ===== columns ===== -->
  <!-- name type [identity] [NOT NULL] [DEFAULT ...] -->
  <xsl:template name="column-def">
    <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
    <xsl:text> </xsl:text>
    <xsl:call-template name="type"/>
    <xsl:choose>
      <xsl:when test="@Identity = '1'"> GENERATED BY DEFAULT AS IDENTITY</xsl:when>
      <xsl:otherwise>
        <xsl:if test="@IsNullable = '0'"> NOT NULL</xsl:if>
        <xsl:variable name="d"><xsl:call-template name="default"/></xsl:variable>
        <xsl:if test="string($d) != ''">
          <xsl:value-of select="concat(' DEFAULT ', $d)"/>
        </xsl:if>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:template match="Column" mode="add">
    <xsl:call-template name="alter-table"/>
    <xsl:text>ADD COLUMN IF NOT EXISTS </xsl:text>
    <xsl:call-template name="column-def"/>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <!-- type change (with a cast), default, filling NULLs with the default, nullability -->
  <xsl:template match="Column" mode="alter">
    <xsl:variable name="t"><xsl:call-template name="table"><xsl:with-param name="tbl" select="../.."/></xsl:call-template></xsl:variable>
    <xsl:variable name="c"><xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template></xsl:variable>
    <xsl:variable name="type"><xsl:call-template name="type"/></xsl:variable>
    <xsl:variable name="d"><xsl:call-template name="default"/></xsl:variable>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' ALTER COLUMN ', $c, ' DROP DEFAULT;&#10;')"/>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' ALTER COLUMN ', $c, ' TYPE ', $type, ' USING ', $c, '::', $type, ';&#10;')"/>
    <xsl:if test="string($d) != ''">
      <xsl:value-of select="concat('ALTER TABLE ', $t, ' ALTER COLUMN ', $c, ' SET DEFAULT ', $d, ';&#10;')"/>
      <xsl:value-of select="concat('UPDATE ', $t, ' SET ', $c, ' = DEFAULT WHERE ', $c, ' IS NULL;&#10;')"/>
    </xsl:if>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' ALTER COLUMN ', $c)"/>
    <xsl:choose>
      <xsl:when test="@IsNullable = '0'"> SET NOT NULL;</xsl:when>
      <xsl:otherwise> DROP NOT NULL;</xsl:otherwise>
    </xsl:choose>
    <xsl:value-of select="$go"/>
  </xsl:template>

  <xsl:template match="Column" mode="drop">
    <xsl:call-template name="alter-table"/>
    <xsl:text>DROP COLUMN IF EXISTS </xsl:text>
    <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <xsl:template match="Column" mode="comment">
    <xsl:text>COMMENT ON COLUMN </xsl:text>
    <xsl:call-template name="table"><xsl:with-param name="tbl" select="../.."/></xsl:call-template>
    <xsl:text>.</xsl:text>
    <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
    <xsl:text> IS </xsl:text>
    <xsl:call-template name="literal"><xsl:with-param name="s" select="@Comment"/></xsl:call-template>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <!-- A value column becomes an int reference to a lookup table (Id identity, Value): the lookup
       table gets the distinct values, the column is replaced by their Ids. The lookup table itself
       is a Table of the model; its schema comes from the column's foreign key. -->
  <xsl:template match="ConvertToRefTable">
    <xsl:variable name="tbl" select="../.."/>
    <xsl:variable name="col" select="Column/@Name"/>
    <xsl:variable name="fk" select="$tbl/ForeignKeys/ForeignKey[@Column = $col][1]"/>
    <xsl:variable name="t"><xsl:call-template name="table"><xsl:with-param name="tbl" select="$tbl"/></xsl:call-template></xsl:variable>
    <xsl:variable name="r">
      <xsl:call-template name="qname">
        <xsl:with-param name="schema" select="concat($fk/@TableSchema, substring($tbl/@Schema, 1 div not($fk/@TableSchema)))"/>
        <xsl:with-param name="name" select="@Name"/>
      </xsl:call-template>
    </xsl:variable>
    <xsl:variable name="c"><xsl:call-template name="id"><xsl:with-param name="n" select="$col"/></xsl:call-template></xsl:variable>
    <xsl:variable name="tmp"><xsl:call-template name="id"><xsl:with-param name="n" select="concat($col, '__ref')"/></xsl:call-template></xsl:variable>
    <xsl:value-of select="concat('INSERT INTO ', $r, ' (&quot;value&quot;) SELECT DISTINCT s.', $c, ' FROM ', $t, ' s WHERE s.', $c,
      ' IS NOT NULL AND NOT EXISTS (SELECT 1 FROM ', $r, ' x WHERE x.&quot;value&quot; = s.', $c, ');&#10;')"/>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' ADD COLUMN ', $tmp, ' integer;&#10;')"/>
    <xsl:value-of select="concat('UPDATE ', $t, ' s SET ', $tmp, ' = x.&quot;id&quot; FROM ', $r, ' x WHERE x.&quot;value&quot; = s.', $c, ';&#10;')"/>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' DROP COLUMN ', $c, ';&#10;')"/>
    <xsl:value-of select="concat('ALTER TABLE ', $t, ' RENAME COLUMN ', $tmp, ' TO ', $c, ';')"/>
    <xsl:if test="Column/@IsNullable = '0'">
      <xsl:value-of select="concat('&#10;ALTER TABLE ', $t, ' ALTER COLUMN ', $c, ' SET NOT NULL;')"/>
    </xsl:if>
    <xsl:value-of select="$go"/>
  </xsl:template>

  <!-- ===== constraints and indexes ===== -->
  <xsl:template match="UniqueConstraint">
    <xsl:call-template name="alter-table"/>
    <xsl:text>ADD </xsl:text>
    <xsl:call-template name="constraint-name"/>
    <xsl:text>UNIQUE (</xsl:text>
    <xsl:call-template name="column-list"/>
    <xsl:value-of select="concat(');', $go)"/>
  </xsl:template>

  <xsl:template match="Index">
    <xsl:text>CREATE </xsl:text>
    <xsl:if test="@Unique = '1'">UNIQUE </xsl:if>
    <xsl:text>INDEX IF NOT EXISTS </xsl:text>
    <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
    <xsl:text> ON </xsl:text>
    <xsl:call-template name="table"><xsl:with-param name="tbl" select="../.."/></xsl:call-template>
    <xsl:text> (</xsl:text>
    <xsl:for-each select="Column">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
      <xsl:if test="translate(@Sorting, $L, $U) = 'DESC'"> DESC</xsl:if>
    </xsl:for-each>
    <xsl:value-of select="concat(');', $go)"/>
  </xsl:template>

  <xsl:template match="CheckConstraint">
    <xsl:call-template name="alter-table"/>
    <xsl:text>ADD </xsl:text>
    <xsl:call-template name="constraint-name"/>
    <xsl:value-of select="concat('CHECK (', Value, ');', $go)"/>
  </xsl:template>

  <xsl:template match="ForeignKey" mode="add">
    <xsl:variable name="tbl" select="../.."/>
    <xsl:call-template name="alter-table"/>
    <xsl:text>ADD </xsl:text>
    <xsl:call-template name="constraint-name"/>
    <xsl:text>FOREIGN KEY (</xsl:text>
    <xsl:call-template name="id"><xsl:with-param name="n" select="@Column"/></xsl:call-template>
    <xsl:text>) REFERENCES </xsl:text>
    <xsl:call-template name="qname">
      <xsl:with-param name="schema" select="concat(@TableSchema, substring($tbl/@Schema, 1 div not(@TableSchema)))"/>
      <xsl:with-param name="name" select="@Table"/>
    </xsl:call-template>
    <xsl:text> (</xsl:text>
    <xsl:call-template name="id"><xsl:with-param name="n" select="@TableColumn"/></xsl:call-template>
    <xsl:text>)</xsl:text>
    <xsl:if test="@CascadeDelete = '1'"> ON DELETE CASCADE</xsl:if>
    <xsl:if test="@CascadeUpdate = '1'"> ON UPDATE CASCADE</xsl:if>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <xsl:template match="ForeignKey" mode="drop">
    <xsl:call-template name="alter-table"/>
    <xsl:text>DROP CONSTRAINT IF EXISTS </xsl:text>
    <xsl:call-template name="fk-name"/>
    <xsl:value-of select="concat(';', $go)"/>
  </xsl:template>

  <!-- "CONSTRAINT name " for a named constraint; a foreign key uses its ShortName (names of 64
       characters and more, ForeignKey.MakeFKShortName) when it has one -->
  <xsl:template name="constraint-name">
    <xsl:if test="@Name != ''">
      <xsl:text>CONSTRAINT </xsl:text>
      <xsl:call-template name="fk-name"/>
      <xsl:text> </xsl:text>
    </xsl:if>
  </xsl:template>

  <xsl:template name="fk-name">
    <xsl:call-template name="id">
      <xsl:with-param name="n" select="concat(@ShortName, substring(@Name, 1 div not(@ShortName != '')))"/>
    </xsl:call-template>
  </xsl:template>

  <xsl:template name="column-list">
    <xsl:for-each select="Column">
      <xsl:if test="position() > 1">, </xsl:if>
      <xsl:call-template name="id"><xsl:with-param name="n" select="@Name"/></xsl:call-template>
    </xsl:for-each>
  </xsl:template>

  <!-- ===== types and defaults ===== -->
  <xsl:template name="type">
    <xsl:variable name="t" select="translate(@Type, $U, $L)"/>
    <xsl:choose>
      <xsl:when test="$t = 'varchar' or $t = 'string' or $t = 'char' or $t = 'nvarchar' or $t = 'nchar'">
        <xsl:text>varchar</xsl:text>
        <xsl:if test="number(@Length) > 0">
          <xsl:value-of select="concat('(', @Length, ')')"/>
        </xsl:if>
      </xsl:when>
      <xsl:when test="$t = 'text' or $t = 'ntext' or $t = 'variant' or $t = 'gzipstring'">text</xsl:when>
      <xsl:when test="$t = 'int' or $t = 'integer'">integer</xsl:when>
      <xsl:when test="$t = 'bigint' or $t = 'long'">bigint</xsl:when>
      <xsl:when test="$t = 'byte' or $t = 'tinyint' or $t = 'smallint' or $t = 'short'">smallint</xsl:when>
      <xsl:when test="$t = 'bool' or $t = 'boolean' or $t = 'bit'">boolean</xsl:when>
      <xsl:when test="$t = 'decimal' or $t = 'numeric' or $t = 'float' or $t = 'money'">
        <xsl:text>numeric</xsl:text>
        <xsl:choose>
          <xsl:when test="number(@Precision) > 0">
            <xsl:value-of select="concat('(', @Precision, ',', concat(@Scale, substring('0', 1 div not(@Scale != ''))), ')')"/>
          </xsl:when>
          <xsl:when test="$t = 'money'">(19,4)</xsl:when>
        </xsl:choose>
      </xsl:when>
      <xsl:when test="$t = 'double' or $t = 'real'">double precision</xsl:when>
      <xsl:when test="$t = 'date'">date</xsl:when>
      <xsl:when test="$t = 'datetime' or $t = 'smalldatetime' or $t = 'timestamp'">timestamp</xsl:when>
      <xsl:when test="$t = 'time'">time</xsl:when>
      <xsl:when test="$t = 'guid' or $t = 'uniqueidentifier' or $t = 'uuid'">uuid</xsl:when>
      <xsl:when test="$t = 'binary' or $t = 'image' or $t = 'varbinary' or $t = 'blob'">bytea</xsl:when>
      <xsl:when test="$t = 'xml'">xml</xsl:when>
      <xsl:otherwise><xsl:value-of select="@Type"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- The default of a column: DefaultConstraint/Value first, else @DefaultValue (010 writes it for
       required added/altered columns: '19000101', '0', '', empty GUID). Values become quoted
       literals, which PostgreSQL casts to the column type ('0' to false, '19000101' to a date);
       an empty value is kept only for text and binary columns; a few SQL Server functions are
       translated. Empty output means no default. -->
  <xsl:template name="default">
    <xsl:variable name="has" select="DefaultConstraint or @DefaultValue"/>
    <xsl:variable name="v" select="normalize-space(concat(DefaultConstraint/Value, substring(@DefaultValue, 1 div not(DefaultConstraint))))"/>
    <xsl:variable name="lv" select="translate($v, $U, $L)"/>
    <xsl:variable name="pg"><xsl:call-template name="type"/></xsl:variable>
    <xsl:choose>
      <xsl:when test="not($has)"/>
      <xsl:when test="$lv = 'getdate()' or $lv = 'getutcdate()' or $lv = 'current_timestamp' or $lv = 'now()'">CURRENT_TIMESTAMP</xsl:when>
      <xsl:when test="$lv = 'newid()' or $lv = 'newsequentialid()'">gen_random_uuid()</xsl:when>
      <xsl:when test="contains($v, '(')"><xsl:value-of select="$v"/></xsl:when>
      <xsl:when test="$v = '' and not(starts-with($pg, 'varchar') or $pg = 'text' or $pg = 'bytea')"/>
      <xsl:when test="starts-with($pg, 'numeric') or $pg = 'double precision'">
        <xsl:call-template name="literal"><xsl:with-param name="s" select="translate($v, ',', '.')"/></xsl:call-template>
      </xsl:when>
      <xsl:otherwise>
        <xsl:call-template name="literal"><xsl:with-param name="s" select="$v"/></xsl:call-template>
      </xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- ===== names ===== -->
  <xsl:template name="id">
    <xsl:param name="n"/>
    <xsl:value-of select="concat('&quot;', translate($n, $U, $L), '&quot;')"/>
  </xsl:template>

  <xsl:template name="qname">
    <xsl:param name="schema"/>
    <xsl:param name="name"/>
    <xsl:if test="$schema != ''">
      <xsl:call-template name="id"><xsl:with-param name="n" select="$schema"/></xsl:call-template>
      <xsl:text>.</xsl:text>
    </xsl:if>
    <xsl:call-template name="id"><xsl:with-param name="n" select="$name"/></xsl:call-template>
  </xsl:template>

  <!-- the table element: context or its ancestor Table -->
  <xsl:template name="table">
    <xsl:param name="tbl" select="ancestor-or-self::Table[1]"/>
    <xsl:call-template name="qname">
      <xsl:with-param name="schema" select="$tbl/@Schema"/>
      <xsl:with-param name="name" select="$tbl/@Name"/>
    </xsl:call-template>
  </xsl:template>

  <xsl:template name="alter-table">
    <xsl:text>ALTER TABLE </xsl:text>
    <xsl:call-template name="table"/>
    <xsl:text> </xsl:text>
  </xsl:template>

  <!-- 'text' with quotes doubled -->
  <xsl:template name="literal">
    <xsl:param name="s"/>
    <xsl:text>'</xsl:text>
    <xsl:call-template name="quote-double"><xsl:with-param name="s" select="$s"/></xsl:call-template>
    <xsl:text>'</xsl:text>
  </xsl:template>

  <xsl:template name="quote-double">
    <xsl:param name="s"/>
    <xsl:choose>
      <xsl:when test="contains($s, &quot;'&quot;)">
        <xsl:value-of select="concat(substring-before($s, &quot;'&quot;), &quot;''&quot;)"/>
        <xsl:call-template name="quote-double">
          <xsl:with-param name="s" select="substring-after($s, &quot;'&quot;)"/>
        </xsl:call-template>
      </xsl:when>
      <xsl:otherwise><xsl:value-of select="$s"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
