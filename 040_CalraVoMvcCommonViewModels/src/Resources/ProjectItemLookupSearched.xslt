<?xml version="1.0" encoding="utf-8"?>
<!-- A project item of the search results, as HTML: the item's code and description, then its
     project's code and name. Input: <ProjectItem Id Code Description><Project Id Code Name/></ProjectItem>.
     The [ReplacementToken...] placeholders are replaced by ProjectItemLookupViewModel with hidden inputs. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" omit-xml-declaration="yes" />
  <xsl:template match="/ProjectItem">
    <div class="projectItem">
      <span class="projectItemCode"><xsl:value-of select="@Code" /></span>
      <xsl:text> </xsl:text>
      <span class="projectItemDescription"><xsl:value-of select="@Description" /></span>
      <xsl:for-each select="Project">
        <span class="project">
          <xsl:value-of select="@Code" />
          <xsl:if test="string(@Name) != ''"><xsl:text> - </xsl:text><xsl:value-of select="@Name" /></xsl:if>
        </span>
      </xsl:for-each>
      <xsl:text>[ReplacementTokenUniqueIdentity][ReplacementTokenSelectedItem][ReplacementTokenSelectedItemPath]</xsl:text>
    </div>
  </xsl:template>
</xsl:stylesheet>
