<?xml version="1.0" encoding="utf-8"?>
<!-- Where a chosen project item sits: its project, "Code - Name".
     Input: <ProjectItem Id Code Description><Project Id Code Name/></ProjectItem>. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" />
  <xsl:template match="/ProjectItem">
    <xsl:for-each select="Project">
      <xsl:value-of select="@Code" />
      <xsl:if test="string(@Name) != ''"><xsl:text> - </xsl:text><xsl:value-of select="@Name" /></xsl:if>
    </xsl:for-each>
  </xsl:template>
</xsl:stylesheet>
