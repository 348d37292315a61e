<?xml version="1.0" encoding="utf-8"?>
<!-- A chosen project item as one line of text: "Code - Description".
     Input: <ProjectItem Id Code Description><Project Id Code Name/></ProjectItem>. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" />
  <xsl:template match="/ProjectItem">
    <xsl:value-of select="@Code" />
    <xsl:if test="string(@Description) != ''"><xsl:text> - </xsl:text><xsl:value-of select="@Description" /></xsl:if>
  </xsl:template>
</xsl:stylesheet>
